/*
 * Named text snippet with version and tooltip text, whose display text drops surrounding dashes.
 */
using System;
using System.Reflection;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
	public class Snippet
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string VersionUpdated { get; set; }

        public override string ToString()
        {
            string name = this.Name;

            // A name wrapped in "--" loses every leading and trailing dash: "--Dates--" and
            // "---Dates---" both give "Dates", while "-Dates-" stays as it is.
            if (name.StartsWith("--") && name.EndsWith("--")) {
                name = name.Trim(new char[] { '-' });
            }

            return name;
        }

        public string TooltipText { get; set; }
    }
}
