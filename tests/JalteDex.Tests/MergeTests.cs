/*
 * Runs merges without a window through Executor and checks the exact output text. The Settings
 * helper starts from the defaults and normalises to \n line endings, so every expected string uses
 * \n. Run pumps the message loop until Free turns true or 30 seconds pass, then asserts Free and
 * returns Result. No call other than the constructor starts the merge. The theories cover
 * delimiters, field options, the where clause, keywords, snippets, script blocks and errors, and
 * the built-in functions.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Nimble;
using Nimble.Model;
using Xunit;

namespace JalteDex.Tests
{
    /// <summary>
    /// The merge rules of the page, run through Executor as the command line runs them.
    /// </summary>
    public class MergeTests
    {
        private static Settings Settings(string data, string pattern)
        {
            var settings = Defaults.GetDefaultSettings();
            settings.InputData = data;
            settings.InputPattern = pattern;
            settings.NormalizeToUnixLineEndings = true;
            return settings;
        }

        private static string Run(Settings settings)
        {
            var executor = new Executor(settings);
            var end = DateTime.Now.AddSeconds(30);
            // A timed-out merge fails the assertion below rather than returning a partial Result.
            while (!executor.Free && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(executor.Free);
            return executor.Result;
        }

        [Fact]
        public void DefaultsGiveOneLetterPerPerson()
        {
            // The default settings carry sample rows; the output is checked by its first letter
            // and its four --- separator lines.
            var settings = Defaults.GetDefaultSettings();
            settings.NormalizeToUnixLineEndings = true;
            var result = Run(settings);
            Assert.StartsWith("To: Bill.Lumbergh@Initech.com \nHello Bill Lumbergh\n", result);
            Assert.Equal(4, result.Split('\n').Count(l => l == "---"));
        }

        /// <summary>
        /// The first case splits on a tab and \r\n, so "a\tb" with "$1$0" gives "ba". The second
        /// case has the row delimiter \n, yet \r\n and a lone \r also end rows, giving b, d and f.
        /// A final ; adds no row, and empty or blank rows are dropped by default.
        /// </summary>
        [Theory]
        [InlineData("\t", "\r\n", "a\tb\r\nc\td", "$1$0", "ba\ndc\n")]
        [InlineData(",", "\n", "a,b\r\nc,d\re,f", "$1", "b\nd\nf\n")]
        [InlineData(",", ";", "a,b;c,d;", "$0", "a\nc\n")]
        [InlineData(",", "\n", "a\n\n   \nb", "[$0]", "[a]\n[b]\n")]
        public void DelimitersAndRows(string col, string row, string data, string pattern, string expected)
        {
            var settings = Settings(data, pattern);
            settings.ColumnDelimiter = col;
            settings.RowDelimiter = row;
            Assert.Equal(expected, Run(settings));
        }

        /// <summary>
        /// In the first case, the empty row is dropped and missing fields come out empty. The
        /// second case trims nothing and keeps every row. In the third case, ",,," counts as one
        /// delimiter. In the fourth, qualified fields keep their commas, and a doubled quote
        /// becomes one quote.
        /// </summary>
        [Theory]
        [InlineData(true, true, false, false, "a\n\n b , ,c", "[$0][$1][$2]", "[a][][]\n[b][][c]\n")]
        [InlineData(false, false, false, false, "a\n b , ,c", "[$0][$1]", "[a][]\n[ b ][ ]\n")]
        [InlineData(true, true, true, false, "a,,,b", "[$0][$1]", "[a][b]\n")]
        [InlineData(true, true, false, true, "\"x,y\",\"say \"\"hi\"\"\"", "[$0][$1]", "[x,y][say \"hi\"]\n")]
        public void FieldOptions(bool trim, bool ignoreEmpty, bool consecutive, bool qualifiers, string data, string pattern, string expected)
        {
            var settings = Settings(data, pattern);
            settings.TrimFields = trim;
            settings.IgnoreEmptyRows = ignoreEmpty;
            settings.TreatConsecutiveFieldDelimitersAsOne = consecutive;
            settings.UseQualifiers = qualifiers;
            Assert.Equal(expected, Run(settings));
        }

        [Fact]
        public void WhereClauseFiltersBeforeRowsAreNumbered()
        {
            // Only b (5) and c (7) pass the filter, so $numRows is 2 and $rowNum counts from 0
            // over the kept rows only.
            var settings = Settings("a,1\nb,5\nc,7", "$rowNum $0 of $numRows");
            settings.WhereClause = "$1 > 2 && $0 != 'x'";
            Assert.Equal("0 b of 2\n1 c of 2\n", Run(settings));
        }

        [Fact]
        public void Keywords()
        {
            // The header row is merged as row 0. $h1 gives heading 1, $-1 and $-2 count fields
            // from the end, and $9 is out of range so it gives empty. $ROWNUM ignores case,
            // $rowNumOne counts from 1, $dollar; gives a literal $, and $percent;, $lt; and $gt;
            // give %, < and >.
            var settings = Settings("id,name,city\n7,Ann,Oslo", "$h1=$1 $-1 $-2 [$9] $ROWNUM/$rowNumOne/$numRows/$numFields $row $dollar;0 $percent; $lt;%$gt;");
            Assert.Equal(
                "name=name city name [] 0/1/2/3 id,name,city $0 % <%>\n" +
                "name=Ann Oslo Ann [] 1/2/2/3 7,Ann,Oslo $0 % <%>\n", Run(settings));
        }

        [Theory]
        [InlineData("HTML: Table (with headings)", true, "<table>\n <thead>\n   <tr>\n     <th>h</th>\n     <th>i</th>\n   </tr>\n </thead>\n <tbody>\n  <tr>\n    <td>a</td>\n    <td>b</td>\n  </tr>\n </tbody>\n</table>")]
        [InlineData("HTML: Unordered List", true, "<ul>\n  <li>h,i</li>\n  <li>a,b</li>\n</ul>")]
        [InlineData("SQL: 'in' statement", true, "in \n('h',\n'a')\n")]
        [InlineData("SQL: 'in' statement", false, "in \n('h','a')")]
        public void Parts(string snippet, bool newLineAfterEachRow, string expected)
        {
            // The pattern is taken from the default snippet of that name. With
            // OutputNewLineAfterEachRow off, the SQL in list joins its rows on one line.
            var settings = Settings("h,i\na,b", Defaults.GetDefaultSnippets().First(s => s.Name == snippet).Value);
            settings.OutputNewLineAfterEachRow = newLineAfterEachRow;
            Assert.Equal(expected, Run(settings));
        }

        /// <summary>
        /// A &lt;% %&gt; block inserts the value of its script, and null inserts nothing;
        /// fieldDelim is visible to the script. A syntax error, an unclosed block or a thrown error
        /// each leaves the result empty.
        /// </summary>
        [Theory]
        [InlineData("<% $1.toUpperCase() + $rowNumOne * 10 %>", "B10\nD20\n")]
        [InlineData("<% if ($rownum != 0) { 'AND '; } else {'    '} %>$0<% null %>", "    a\nAND c\n")]
        [InlineData("<% $row.split(fieldDelim).length %>", "2\n2\n")]
        [InlineData("x<% $0.( %>", "")]
        [InlineData("x<% 'unclosed' ", "")]
        [InlineData("x<% throw new Error('stop') %>", "")]
        public void BlocksAndErrors(string pattern, string expected)
        {
            Assert.Equal(expected, Run(Settings("a,b\nc,d", pattern)));
        }

        [Theory]
        [InlineData("To Title Case", "hello big wORLD", "Hello Big World")]
        [InlineData("To PascalCase", "first name", "FirstName")]
        [InlineData("To camelCase", "First Name", "firstName")]
        [InlineData("To sentence case", "hELLO World", "Hello world")]
        [InlineData("To_snake_case", "First Name", "first_name")]
        [InlineData("To-kebab-case", "firstName", "first-name")]
        [InlineData("To words (from PascalCase etc.)", "WordsJoinedUsingCapitals", "Words Joined Using Capitals")]
        [InlineData("Reverse", "Hello", "olleH")]
        [InlineData("Html Encode", "<a href=\"x\">&", "&lt;a href=&quot;x&quot;&gt;&amp;")]
        [InlineData("Html Decode", "&lt;b&gt; &amp; &#65;", "<b> & A")]
        [InlineData("Url Encode", "a b/c", "a%20b%2Fc")]
        [InlineData("Url Decode", "a%20b", "a b")]
        [InlineData("XML Encode", "'<>", "&apos;&lt;&gt;")]
        [InlineData("XML Decode", "&apos;&lt;", "'<")]
        [InlineData("Left", "abcdef", "ab")]
        [InlineData("Right", "abcdef", "ef")]
        [InlineData("LPad", "42", "0000000042")]
        [InlineData("RPad", "42", "42        ")]
        [InlineData("Format Date", "2024-03-05", "05 Mar 2024")]
        [InlineData("Calculate", "x\ny", "x\ny\n")]
        public void BuiltinFunctions(string name, string data, string expected)
        {
            // Tab is the column delimiter so the spaces and commas in the data stay in one field,
            // and trimming is off so the RPad spaces survive. Calculate gives no extra newline
            // because its two input rows already yield "x\ny\n".
            var settings = Settings(data, Defaults.GetDefaultBuiltinFunctions().First(f => f.Name == name).Value);
            settings.ColumnDelimiter = "\t";
            settings.TrimFields = false;
            Assert.Equal(expected + (name == "Calculate" ? "" : "\n"), Run(settings));
        }

        [Fact]
        public void UnitTestsPass()
        {
            var settings = Defaults.GetDefaultSettings();
            // RunUnitTest replaces the merge output with a single summary line.
            settings.RunUnitTest = true;
            Assert.Matches(@"^All \d+ tests passed\.$", Run(settings));
        }
    }
}
