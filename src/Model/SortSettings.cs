/*
 * Options for a sort: whether the header row is sorted, case sensitivity, and the list of sort
 * keys. SortItems is null until assigned.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
	public class SortSettings
    {
        public bool SortHeaderRow { get; set; }
        public bool SortCaseSensitive { get; set; }
        public List<SortItem> SortItems { get; set; }
    }
}
