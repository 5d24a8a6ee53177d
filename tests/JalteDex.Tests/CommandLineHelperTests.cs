/*
 * Checks that the command line built by the CommandLineHelper window, once saved as a bash script
 * and run, writes the expected merge into the results file. The helper is given settings with a
 * tab column delimiter, a double-quote qualifier and untrimmed fields, and the test reads its
 * txtCommandLine text after filling the three file boxes. The line is therefore expected to follow
 * those boxes. All files sit in a fresh temp folder, which is deleted in the finally block.
 */
using System.Diagnostics;
using System.IO;
using Nimble;
using Xunit;

namespace JalteDex.Tests
{
    public class CommandLineHelperTests
    {
        /// <summary>
        /// The helper's line, run in a shell, writes the merge of the files with the options set
        /// in the window: a tab column delimiter typed as \t, a quoted qualifier, fields not trimmed.
        /// </summary>
        [Fact]
        public void CopiedLineWritesTheResults()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                var data = Path.Combine(dir, "data.txt");
                var pattern = Path.Combine(dir, "pattern.txt");
                var results = Path.Combine(dir, "results.txt");
                // The first row quotes a field that contains a tab, so the qualifier keeps "a\tb"
                // whole and the untrimmed second field " c " keeps its spaces, which gives "[a\tb|
                // c ]".
                File.WriteAllText(data, "\"a\tb\"\t c \nd\te\n");
                File.WriteAllText(pattern, "[$0|$1]");
                var settings = Defaults.GetDefaultSettings();
                settings.ColumnDelimiter = "\t";
                settings.RowDelimiter = "\n";
                settings.TrimFields = false;
                settings.UseQualifiers = true;
                settings.Qualifier = "\"";

                string line;
                using (var helper = new CommandLineHelper(settings, false))
                {
                    helper.Controls.Find("txtDataFile", true)[0].Text = data;
                    helper.Controls.Find("txtPatternFile", true)[0].Text = pattern;
                    helper.Controls.Find("txtResultsFile", true)[0].Text = results;
                    // The line is read inside the using block, before the helper is disposed, and
                    // only after the three boxes have been set.
                    line = helper.Controls.Find("txtCommandLine", true)[0].Text;
                }

                var script = Path.Combine(dir, "run.sh");
                File.WriteAllText(script, line + "\n");
                // This needs bash on the PATH. With UseShellExecute false, the script path is
                // passed straight to bash as its quoted argument.
                using (var process = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\"") { UseShellExecute = false }))
                {
                    process.WaitForExit();
                    Assert.Equal(0, process.ExitCode);
                }
                // Each output row ends in \r\n here, even though the rows of the input data are
                // split on \n.
                Assert.Equal("[a\tb| c ]\r\n[d|e]\r\n", File.ReadAllText(results));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
