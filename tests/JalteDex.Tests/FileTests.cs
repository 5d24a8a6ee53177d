/*
 * Checks which file Main's SaveData and SaveSession write after a series of Save (save as) and
 * Open calls, all made by reflection. Sessions are read back into Session objects through
 * Persister's XML loader. Each file sits in a fresh temp folder, which is removed in finally after
 * the window is closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Nimble;
using Nimble.Model;
using Nimble.Utils;
using Xunit;

namespace JalteDex.Tests
{
    /// <summary>
    /// Main's File menu: Save writes back to the file last opened or saved under that name.
    /// </summary>
    public class FileTests
    {
        private static object Noun(string name)
        {
            return Enum.Parse(typeof(Main).GetNestedType("Noun", BindingFlags.NonPublic), name);
        }

        private static Session Load(string path)
        {
            return (Session)Persister.LoadObjectFromXMLFile(path, typeof(Session));
        }

        [Fact]
        public void SaveWritesTheFileLastOpened()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            string x = Path.Combine(dir, "x.csv"), y = Path.Combine(dir, "y.csv"), a = Path.Combine(dir, "a.nts"), b = Path.Combine(dir, "b.nts");
            File.WriteAllText(x, "x");
            // Session b is written beforehand so that it can be opened. Its row delimiter is
            // stored as the four characters backslash, r, backslash, n.
            Persister.SaveObjectToXmlFile(b, new Session { Data = "b", Pattern = "$0", ColumnDelimiter = ",", RowDelimiter = "\\r\\n" });
            var main = EditingTests.Open("y");
            try
            {
                // Data saved as y, then x opened: Save Data writes x.
                EditingTests.Call(main, "Save", Noun("Data"), y);
                // Open takes the path and then the Noun, whereas Save takes the Noun and then the
                // path.
                EditingTests.Call(main, "Open", x, Noun("Data"));
                EditingTests.Call(main, "SetInnerText", "txtData", "x2");
                EditingTests.Call(main, "SaveData");
                // y still holds "y", so SaveData went only to x, the file opened last.
                Assert.Equal("y", File.ReadAllText(y));
                Assert.Equal("x2", File.ReadAllText(x));

                // A session keeps its where clause; after session b is opened, Save Session writes b.
                EditingTests.Call(main, "PopulateForm", ",", "\\r\\n", "a", "$0", "$0 != 'q'");
                EditingTests.Call(main, "Save", Noun("Session"), a);
                Assert.Equal("$0 != 'q'", Load(a).WhereClause);
                EditingTests.Call(main, "Open", b, Noun("Session"));
                // recentFiles keys each entry as the noun, a bar and the path.
                Assert.Contains("Session|" + b, (HashSet<string>)typeof(Main).GetField("recentFiles", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main));
                EditingTests.Call(main, "SetInnerText", "txtData", "b2");
                EditingTests.Call(main, "SaveSession");
                // a is unchanged, so SaveSession wrote only to b.
                Assert.Equal("a", Load(a).Data);
                Assert.Equal("b2", Load(b).Data);
            }
            finally
            {
                EditingTests.Close(main);
                Directory.Delete(dir, true);
            }
        }
    }
}
