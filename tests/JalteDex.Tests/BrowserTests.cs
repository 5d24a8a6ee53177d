using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Nimble;
using Xunit;

namespace JalteDex.Tests
{
    /// <summary>
    /// The browser stand-in as the main window joins it: the real page loaded by Main.
    /// </summary>
    public class BrowserTests
    {
        private static object Call(Main main, string method, params object[] args)
        {
            return typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, args);
        }

        private static string Data(Main main)
        {
            return (string)Call(main, "GetContent", Enum.Parse(typeof(Main).GetNestedType("Noun", BindingFlags.NonPublic), "Data"));
        }

        [Fact]
        public void MainReadsHeadingsAndOpensADroppedFile()
        {
            var path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".csv");
            File.WriteAllText(path, "Name, Town\nAnn, Oslo\n");
            var main = new Main(Defaults.GetDefaultSettings(), false);
            try
            {
                main.Show();
                var end = DateTime.Now.AddSeconds(30);
                while (Data(main) == "" && DateTime.Now < end)
                    Application.DoEvents();

                // The page's script array comes back as an object Main reads by length, 0, 1, ...
                Assert.Equal(new[] { "Lumbergh", "Bill", "Initech" }, Call(main, "GetColumnHeadings", "Data"));

                // A file dropped on the page raises Navigating, and Main opens it as data.
                var page = main.Controls.Find("webBrowser1", true)[0].Controls[0];
                var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { drop });
                Assert.Equal(new[] { "Name", "Town" }, Call(main, "GetColumnHeadings", "Data"));
            }
            finally
            {
                main.Close();
                main.Dispose();
                File.Delete(path);
            }
        }
    }
}
