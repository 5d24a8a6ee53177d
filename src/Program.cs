/*
 * Starts the program in one of two modes. Any argument selects command-line mode, which skips
 * visual styles and the licence agreement and returns 0 or 1 as the process exit code. With no
 * arguments, the agreement dialog is shown until it is accepted once and saved, and then the main
 * window runs with the theme chosen from settings.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nimble.Model;
using Nimble.Utils;

namespace Nimble
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyUtils.AssemblyResolver;
            var settings = IOUtils.LoadSettings();
            // Set before either mode branches, so both modes log to the same file.
            Log.LogFilename = settings.LogFilename;

            if (args.Length > 0)
                return RunCommandLine(settings, args);

            Application.EnableVisualStyles();
            bool darkMode = Style.Helper.UseDarkMode(settings.Theme);
            if (!settings.EulaAccepted)
            {
                var result = new BrowseDocument("eula.htm", darkMode) { Text = AssemblyAttributes.ProductName + " - End User License Agreement", StartPosition = FormStartPosition.CenterScreen }.ShowDialog();
                // The decline button returns Abort and closing the window returns Cancel, so both
                // exit with 0 and save nothing.
                if (result != DialogResult.OK)
                    return 0;
                settings.EulaAccepted = true;
                IOUtils.SaveSettings(settings);
            }
            Application.Run(new Main(settings, darkMode));
            return 0;
        }

        /// <summary>
        /// Runs the merge for arguments of the form --Name=value, each naming a settable property of
        /// Settings, and writes the result to ResultsFile or standard output. Returns the exit code.
        /// </summary>
        internal static int RunCommandLine(Settings settings, string[] args)
        {
            try
            {
                foreach (var arg in args)
                {
                    // "--TrimFields=false" gives name "TrimFields" and value "false"; the name
                    // cannot hold '=', so "--Qualifier==" gives value "=". Singleline lets a value
                    // span newlines.
                    var match = Regex.Match(arg, "^--([^=]+)=(.*)$", RegexOptions.Singleline);
                    // IgnoreCase lets "--trimfields" match TrimFields; an argument without "--" or
                    // '=' leaves property null and is rejected.
                    var property = match.Success ? typeof(Settings).GetProperty(match.Groups[1].Value, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) : null;
                    // Nullable properties such as bool? are converted to their underlying type.
                    var type = property == null ? null : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    if (property == null || !property.CanWrite || (type != typeof(string) && type != typeof(bool) && type != typeof(int)))
                        throw new ArgumentException("Unknown argument: " + arg);
                    var value = match.Groups[2].Value;
                    // Escaped delimiter and qualifier text is decoded here, the reverse of
                    // Executor.Unterpret used when CommandLineHelper builds the line.
                    if (property.Name.EndsWith("Delimiter") || property.Name == "Qualifier")
                        value = Executor.Interpret(value);
                    try
                    {
                        // "abc" for an int raises FormatException, reported as a bad value; an int
                        // too large raises OverflowException, which reaches the outer catch.
                        property.SetValue(settings, Convert.ChangeType(value, type));
                    }
                    catch (FormatException)
                    {
                        throw new ArgumentException("Bad value: " + arg);
                    }
                }

                // Pipeline reads all of standard input and takes precedence over InputDataFile.
                if (settings.Pipeline)
                    settings.InputData = Console.In.ReadToEnd();
                else if (settings.InputDataFile != null)
                    settings.LoadInput();
                if (settings.InputPatternFile != null)
                    settings.LoadPattern();
                if (settings.WhereClauseFile != null)
                    settings.LoadWhereClause();
                // A failed licence check drops the where clause, but the merge still runs.
                if (!IOUtils.CheckLicense(settings))
                    settings.WhereClause = null;

                using (var executor = new Executor(settings))
                {
                    // Pumps Windows messages until the executor reports Free.
                    while (!executor.Free)
                        Application.DoEvents();
                    if (executor.Result == null)
                        throw new Exception("No result.");
                    // An existing results file is overwritten.
                    if (settings.ResultsFile != null)
                        File.WriteAllText(settings.ResultsFile, executor.Result);
                    else
                        Console.Write(executor.Result);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Only the message is written, to standard error.
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
