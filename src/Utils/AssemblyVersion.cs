/*
 * Parses four-part dotted version strings and orders them. The constructor validates the text and
 * stores the numeric parts once, keeping the raw text for ToString. CompareTo then orders two
 * versions part by part from the left.
 */
namespace Nimble.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal class AssemblyVersion: IComparable<AssemblyVersion>
    {
        private string rawVersion;
        public override string ToString()
        {
            return rawVersion;
        }

        public int[] Parts
        {
            get;
            private set;
        }
        
        /// <summary>
        /// Throws ArgumentException unless there are exactly four dot-separated pieces that
        /// int.TryParse accepts. For example, "1.2.3" fails with a count of 3, and "1.2.x.4" fails
        /// on 'x'.
        /// </summary>
        public AssemblyVersion(string version)
        {
            rawVersion = version;
            int val;
            var parts = new List<int>();
            var versions = version.Split('.');
            if (versions.Length != 4)
            {
                throw new ArgumentException(String.Format("A version number must have four parts, a.b.c.d that are each numeric. This one only has {0} parts", versions.Length));
            }
            foreach (var v in versions)
            {
                if (!int.TryParse(v, out val))
                {
                    throw new ArgumentException(String.Format("A version number must have four parts, a.b.c.d that are each numeric. This part is not numeric: '{0}'", v));
                }
                parts.Add(val);
            }
            this.Parts = parts.ToArray();
        }        

        public int CompareTo(AssemblyVersion other)
        {
            for (int i = 0; i < Parts.Length; i++)
            {
                if (Parts[i] != other.Parts[i])
                {
                    return Parts[i].CompareTo(other.Parts[i]);
                }
            }
            return 0;
        }
    }
}
