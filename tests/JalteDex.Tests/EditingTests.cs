/*
 * Exercises Main's non-public edit, list, sort and undo methods by reflection on a shown window,
 * pumping the Windows Forms message loop until its page is ready. Open builds the settings, shows
 * Main and waits for the pattern box to hold the given pattern. Call invokes a method by name and
 * argument count. Text reads a box through GetContent and a Noun value. Each test opens its own
 * window and closes and disposes it at the end. The results text ends every row with \n, even
 * though the data rows are split on \r\n.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nimble;
using Nimble.Model;
using Nimble.Snippets;
using Xunit;

namespace JalteDex.Tests
{
    /// <summary>
    /// The page's editing and list functions, reached through Main's own methods (the ones its
    /// Edit, Data and Results menu items call) on the page Main loads.
    /// </summary>
    public class EditingTests
    {
        /// <summary>
        /// The default pattern [$row] wraps each whole data row in brackets, so the expected
        /// results follow directly from the data.
        /// </summary>
        internal static Main Open(string data, string pattern = "[$row]", string col = ",", bool autoPreview = true)
        {
            var settings = Defaults.GetDefaultSettings();
            settings.InputData = data;
            settings.InputPattern = pattern;
            settings.ColumnDelimiter = col;
            settings.RowDelimiter = "\r\n";
            settings.AutoPreview = autoPreview;
            var main = new Main(settings, false);
            main.Show();
            var end = DateTime.Now.AddSeconds(30);
            // Text returns null until the browser has a document, and null never equals the
            // pattern, so the loop keeps pumping. After 30 seconds it gives up silently, and the
            // test then fails in its assertions.
            while (Text(main, "Pattern") != pattern && DateTime.Now < end)
                Application.DoEvents();
            return main;
        }

        internal static object Call(Main main, string method, params object[] args)
        {
            // The first method with a matching name and parameter count is chosen. First throws if
            // there is none, and overloads with the same count are told apart only by reflection
            // order.
            return typeof(Main).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == args.Length)
                .Invoke(main, args);
        }

        private static string Text(Main main, string noun)
        {
            var browser = main.Controls.Find("webBrowser1", true)[0];
            // Document is read through reflection by property name, so this works with whatever
            // type the browser control has.
            if (browser.GetType().GetProperty("Document").GetValue(browser) == null)
                return null;
            return (string)Call(main, "GetContent", Enum.Parse(typeof(Main).GetNestedType("Noun", BindingFlags.NonPublic), noun));
        }

        private static void Focus(Main main, string id)
        {
            var browser = main.Controls.Find("webBrowser1", true)[0];
            var document = browser.GetType().GetProperty("Document").GetValue(browser);
            // The element id is the page's box id, for example txtPattern; GetElementById and
            // Focus are also called through reflection.
            var element = document.GetType().GetMethod("GetElementById").Invoke(document, new object[] { id });
            element.GetType().GetMethod("Focus").Invoke(element, null);
        }

        internal static void Close(Main main)
        {
            // Disposing as well as closing matters because the tests share one message loop.
            main.Close();
            main.Dispose();
        }

        [Fact]
        public void ClipboardOperationsActOnTheFocusedBox()
        {
            // After Copy, the clipboard holds "hello" and Cut empties the box. The two Pastes and
            // InsertTab then give "hellohello\t", which shows that pasting inserts at the caret
            // and that Cut kept the clipboard text.
            var main = Open("a", "hello");
            Focus(main, "txtPattern");
            Call(main, "SelectAll");
            Assert.Equal("hello", Call(main, "getPattern"));
            Call(main, "Copy");
            Assert.Equal("hello", Clipboard.GetText());
            Call(main, "Cut");
            Assert.Equal("", Text(main, "Pattern"));
            Call(main, "Paste");
            Call(main, "Paste");
            Call(main, "InsertTab");
            Assert.Equal("hellohello\t", Text(main, "Pattern"));
            Call(main, "SelectAll");
            Call(main, "Delete");
            Assert.Equal("", Text(main, "Pattern"));
            Close(main);
        }

        /// <summary>
        /// After a copy of its own, the program still pastes what another program copied, and
        /// normalises its line breaks.
        /// </summary>
        [Fact]
        public void PasteTakesAnotherProgramsTextAfterACopy()
        {
            var main = Open("a", "hello");
            Focus(main, "txtPattern");
            Call(main, "SelectAll");
            Call(main, "Copy");
            // The program's message loop sends its clipboard requests to X before another program copies.
            Application.DoEvents();
            // This needs an X display and xclip; printf writes x, a bare newline and y to the
            // clipboard.
            Process.Start(new ProcessStartInfo("sh", "-c \"printf 'x\\ny' | xclip -selection clipboard\"") { UseShellExecute = false }).WaitForExit();
            Call(main, "Paste");
            Assert.Equal("x\ny", Text(main, "Pattern"));
            // The click handler is called with a null sender. Afterwards the clipboard text has
            // \r\n in place of the bare \n.
            Call(main, "normaliseClipboardTornToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("x\r\ny", Clipboard.GetText());
            Close(main);
        }

        /// <summary>
        /// F5 in a box runs the merge when auto-preview is off.
        /// </summary>
        [Fact]
        public void F5Calculates()
        {
            // With auto-preview off, setting the pattern does not rerun the merge, so only the F5
            // below can fill the results.
            var main = Open("a", "[$row]", autoPreview: false);
            Call(main, "SetInnerText", "txtPattern", "<$0>");
            // The box is found as a TextBox nested in the browser control's first child by its
            // text. OnKeyDown is protected, so it is raised through reflection.
            var box = main.Controls.Find("webBrowser1", true)[0].Controls[0].Controls.OfType<TextBox>().First(t => t.Text == "<$0>");
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.F5) });
            Assert.Equal("<a>\n", Text(main, "Results"));
            Close(main);
        }

        [Fact]
        public void ClearsAndInserts()
        {
            // ApplySnippet inserts at the caret, which here is at the start, giving "<$0>[$row]".
            // CopyOutputToInput then makes the results the data, and the merge reruns on it, so
            // the row "<a>[a]" becomes "<<a>[a]>[<a>[a]]".
            var main = Open("a\r\nb");
            Call(main, "ApplySnippet", "<$0>");
            Assert.Equal("<$0>[$row]", Text(main, "Pattern"));
            Assert.Equal("<a>[a]\n<b>[b]\n", Text(main, "Results"));
            Call(main, "CopyOutputToInput");
            Assert.Equal("<a>[a]\n<b>[b]\n", Text(main, "Data"));
            Assert.Equal("<<a>[a]>[<a>[a]]\n<<b>[b]>[<b>[b]]\n", Text(main, "Results"));
            Call(main, "ClearResult");
            Assert.Equal("", Text(main, "Results"));
            Call(main, "ClearData");
            Assert.Equal("", Text(main, "Data"));
            Focus(main, "txtPattern");
            // ClearCurrentPanel clears only the focused box, which is why the pattern box is
            // focused first.
            Call(main, "ClearCurrentPanel");
            Assert.Equal("", Text(main, "Pattern"));
            Call(main, "SetInnerText", "txtData", "x");
            Call(main, "ClearAll");
            Assert.Equal("", Text(main, "Data") + Text(main, "Pattern") + Text(main, "Results"));
            Close(main);
        }

        [Fact]
        public void HeadingsAreTheFirstRowsFields()
        {
            // The second heading " age" comes back as "age", trimmed by the default settings. The
            // pattern "$1\t$0" swaps the columns, so the result headings are reversed.
            var main = Open("name\t age\r\nbob\t5", "$1\t$0", "\t");
            Assert.Equal(new[] { "name", "age" }, Call(main, "GetColumnHeadings", "Data"));
            Assert.Equal(new[] { "age", "name" }, Call(main, "GetColumnHeadings", "Result"));
            Close(main);
        }

        /// <summary>
        /// SortData with no column sorts whole rows as text ignoring case, so A comes before b.
        /// With column 1, it sorts that field as text, so 1, 10, 9 stays in that order. InvertData
        /// reverses the rows, and RemoveDataDuplicates keeps each first occurrence in place.
        /// </summary>
        [Theory]
        [InlineData("SortData", null, "b,10\r\nA,9\r\nc,1\r\n", "A,9\r\nb,10\r\nc,1\r\n")]
        [InlineData("SortData", 1, "b,10\r\nA,9\r\nc,1", "c,1\r\nb,10\r\nA,9")]
        [InlineData("InvertData", null, "b\nA\nc", "c\nA\nb")]
        [InlineData("RemoveDataDuplicates", null, "b\nA\nb\nA\nc", "b\nA\nc")]
        public void DataListsRerunTheMerge(string method, object col, string data, string expected)
        {
            var main = Open(data);
            // A column is passed as the single argument only when given, so Call picks the
            // one-parameter overload.
            Call(main, method, col == null ? new object[0] : new[] { col });
            Assert.Equal(expected, Text(main, "Data"));
            // The expected results are built from the expected data by dropping \r and the
            // trailing newline, then bracketing each row, so "c\nA\nb" gives "[c]\n[A]\n[b]\n".
            Assert.Equal("[" + expected.Replace("\r", "").TrimEnd('\n').Replace("\n", "]\n[") + "]\n", Text(main, "Results"));
            Close(main);
        }

        /// <summary>
        /// Each term is a triple of column index, descending flag and SortAs name. The text x sorts
        /// after the numbers when sorting descending. In the case-sensitive case, b, a, B
        /// descending puts lower case first. In the last case, the two equal dates fall back to
        /// column 0 descending, so z comes before y.
        /// </summary>
        [Theory]
        [InlineData(false, false, "1 False Number", "n,v\nb,10\na,9\nc,1", "n,v\nc,1\na,9\nb,10")]
        [InlineData(false, false, "1 True Number", "n,v\nd,x\nb,10\na,9\nc,1", "n,v\nb,10\na,9\nc,1\nd,x")]
        [InlineData(true, false, "0 False Text", "n,v\nb,1\nA,2", "A,2\nb,1\nn,v")]
        [InlineData(true, true, "0 True Text", "a\nB\nb", "b\na\nB")]
        [InlineData(true, false, "1 False Date 0 True Text", "x,2021-03-01\ny,2020-12-31\nz,2020-12-31", "z,2020-12-31\ny,2020-12-31\nx,2021-03-01")]
        public void CustomSortByTerms(bool sortHeaderRow, bool caseSensitive, string terms, string data, string expected)
        {
            var main = Open(data);
            var t = terms.Split(' ');
            var items = new List<SortItem>();
            // The loop steps by three, one triple per SortItem.
            for (var i = 0; i < t.Length; i += 3)
                items.Add(new SortItem { ColIndex = int.Parse(t[i]), Descending = bool.Parse(t[i + 1]), SortAs = (SortAs)Enum.Parse(typeof(SortAs), t[i + 2]) });
            Call(main, "Sort", "Data", new SortSettings { SortHeaderRow = sortHeaderRow, SortCaseSensitive = caseSensitive, SortItems = items });
            Assert.Equal(expected, Text(main, "Data"));
            Close(main);
        }

        [Fact]
        public void ResultListsAndShuffle()
        {
            // Removing duplicates from [b][a][b][c] keeps [b][a][c]. Sort with a default SortItem
            // and the header row included gives ascending order again. The shuffles are checked
            // only as sorted multisets, where the trailing newline adds one empty string.
            var main = Open("b\r\na\r\nb\r\nc");
            Call(main, "RemoveResultDuplicates");
            Assert.Equal("[b]\n[a]\n[c]\n", Text(main, "Results"));
            Call(main, "SortResult");
            Assert.Equal("[a]\n[b]\n[c]\n", Text(main, "Results"));
            Call(main, "InvertResult");
            Assert.Equal("[c]\n[b]\n[a]\n", Text(main, "Results"));
            Call(main, "Sort", "Results", new SortSettings { SortHeaderRow = true, SortItems = new List<SortItem> { new SortItem() } });
            Assert.Equal("[a]\n[b]\n[c]\n", Text(main, "Results"));
            Call(main, "ShuffleResult");
            Assert.Equal(new[] { "", "[a]", "[b]", "[c]" }, Text(main, "Results").Split('\n').OrderBy(r => r));
            Call(main, "ShuffleData");
            Assert.Equal(new[] { "a", "b", "b", "c" }, Text(main, "Data").Split(new[] { "\r\n" }, 0).OrderBy(r => r));
            Close(main);
        }

        [Fact]
        public void UndoAndRedoStepThroughChanges()
        {
            // The first Undo reverts only ClearResult, which brings back the sorted data and its
            // results. The second Undo reverts the sort, and the two Redos reapply both, so the
            // results end up empty again.
            var main = Open("b\r\na");
            Call(main, "SortData");
            Call(main, "ClearResult");
            Call(main, "Undo");
            Assert.Equal("a\r\nb", Text(main, "Data"));
            Assert.Equal("[a]\n[b]\n", Text(main, "Results"));
            Call(main, "Undo");
            Assert.Equal("b\r\na", Text(main, "Data"));
            Assert.Equal("[b]\n[a]\n", Text(main, "Results"));
            Call(main, "Redo");
            Call(main, "Redo");
            Assert.Equal("a\r\nb", Text(main, "Data"));
            Assert.Equal("", Text(main, "Results"));
            Close(main);
        }
    }
}
