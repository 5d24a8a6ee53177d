/*
 * Stores a most-recently-used list of file names and the last file name. FileNames starts empty,
 * but its setter accepts any list, including null.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
    public class MRUHistory
    {
        public string LastFileName { get; set; }

        private List<string> fileNames = new List<string>();

        public List<string> FileNames
        {
            get
            {
                return fileNames;
            }
            set
            {
                fileNames = value;
            }
        }
    }
}
