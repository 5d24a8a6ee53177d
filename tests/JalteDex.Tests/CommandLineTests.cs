/*
 * Runs Program.RunCommandLine directly with default settings and an array of arguments, and checks
 * both the exit code and the output. Each test swaps Console.In or Console.Error for string-based
 * readers and writers and restores the originals in finally, so later tests see the real streams.
 * One test covers a pipeline run that reads its data from standard input. The theory covers
 * arguments that must fail with code 1.
 */
using System;
using System.IO;
using Nimble;
using Xunit;

namespace JalteDex.Tests
{
    /// <summary>
    /// The command line as Program runs it: --Name=value arguments onto the settings, then the merge.
    /// </summary>
    public class CommandLineTests
    {
        [Fact]
        public void MergesStandardInputIntoTheResultsFileWithoutTheUnlicensedWhereClause()
        {
            var pattern = Path.GetTempFileName();
            var results = Path.GetTempFileName();
            var input = Console.In;
            try
            {
                File.WriteAllText(pattern, "$1-$0");
                // The data has no final row delimiter, yet both rows are merged and each gets a
                // trailing newline in the results.
                Console.SetIn(new StringReader("a\tb\nc\td"));
                // The verbatim string passes a backslash and a t, not a tab, and the expected
                // split on tabs shows the run turns it into a tab. With --WhereClause=false, both
                // rows still reach the output.
                var code = Program.RunCommandLine(Defaults.GetDefaultSettings(), new[] {
                    "--pipeline=true", "--InputPatternFile=" + pattern, "--ResultsFile=" + results,
                    @"--ColumnDelimiter=\t", "--WhereClause=false", "--NormalizeToUnixLineEndings=true" });
                Assert.Equal(0, code);
                Assert.Equal("b-a\nd-c\n", File.ReadAllText(results));
            }
            finally
            {
                Console.SetIn(input);
                File.Delete(pattern);
                File.Delete(results);
            }
        }

        /// <summary>
        /// The cases cover a name that is not a setting, SessionHistory (which is also refused as
        /// unknown), an argument without the -- prefix, a NumRows value that is not a number, and
        /// an input file that does not exist.
        /// </summary>
        [Theory]
        [InlineData("--NoSuchSetting=1", "Unknown argument: --NoSuchSetting=1")]
        [InlineData("--SessionHistory=x", "Unknown argument: --SessionHistory=x")]
        [InlineData("TrimFields=false", "Unknown argument: TrimFields=false")]
        [InlineData("--NumRows=many", "Bad value: --NumRows=many")]
        [InlineData("--InputDataFile=/no/such/file.txt", "file.txt")]
        public void FailsWithTheReasonOnStandardError(string argument, string reason)
        {
            var error = Console.Error;
            var writer = new StringWriter();
            try
            {
                Console.SetError(writer);
                Assert.Equal(1, Program.RunCommandLine(Defaults.GetDefaultSettings(), new[] { argument }));
            }
            finally
            {
                Console.SetError(error);
            }
            // Contains rather than Equal is used, so a missing file only needs its file name
            // somewhere in the message.
            Assert.Contains(reason, writer.ToString());
        }
    }
}
