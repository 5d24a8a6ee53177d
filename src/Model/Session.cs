/*
 * Plain record of a session's data, pattern, delimiters and where clause; every property is null
 * until set.
 */
using System.Reflection;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
    public class Session
    {
        public string Data { get; set; }
        public string Pattern { get; set; }
        public string RowDelimiter { get; set; }
        public string ColumnDelimiter { get; set; }
        public string WhereClause { get; set; }
    }
}
