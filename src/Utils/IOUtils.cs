/*
 * Gathers the application's file, settings, licensing, dialog, browser and update helpers.
 * LoadSettings reads settings.xml and fills each unset value from Defaults. It then merges newer
 * default snippets by version and resets snippets and where-clause options when the license check
 * fails. SaveSettings writes a clone, dropping snippets for unlicensed users. Licensing hashes a
 * normalized product, code and machine string through GetHashCodeCryptographic and also accepts an
 * older unnormalized form. The open and save dialogs are single static instances reused across
 * calls, and the update path checks the version address on a pool thread before running an
 * extracted updater process.
 */
namespace Nimble.Utils
{
    using Nimble.Model;
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Reflection;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Text;
    using System.Diagnostics;
    using System.Net;
    using System.Linq;
    using System.Threading;

    public static class IOUtils
    {

        static IOUtils()
        {
        }

        /// <summary>
        /// Creates the directory only when it is missing. CreateDirectory also builds any missing
        /// parent folders.
        /// </summary>
        public static void EnsurePathExists(string sourcePath)
        {
            if (!Directory.Exists(sourcePath))
            {
                Directory.CreateDirectory(sourcePath);
            }
        }
        /// <summary>
        /// Works on the directory part of a file path, so for C:\a\b\f.txt it makes sure C:\a\b
        /// exists.
        /// </summary>
        public static void EnsurePathExists(string sourceFile, bool recurse)
        {
            if (!Directory.Exists(Path.GetDirectoryName(sourceFile)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(sourceFile));
            }
        }

        internal static bool CheckLicense(Settings settings)
        {
            var ret = CheckActivationCode(settings.ActivationCode, settings.UniqueCode);
            return ret;
        }

        /// <summary>
        /// Product name, product ID and machine name come from AssemblyAttributes, so a code is
        /// tied to the current machine's name.
        /// </summary>
        internal static bool CheckActivationCode(string activationCode, string uniqueCode)
        {
            var ret = CheckActivationCode(activationCode, AssemblyAttributes.ProductName, uniqueCode, AssemblyAttributes.MachineName(), AssemblyAttributes.ProductID);
            return ret;
        }

        internal static bool CheckActivationCode(String activationCode, String productName, String uniqueCode, String machineName, int productID)
        {
            // A null uniqueCode becomes empty here. The deprecated path passes it through
            // unchanged, but StringBuilder appends nothing for a null string, so both forms treat
            // null as empty.
            var expected = CreateActivationCode(productName, uniqueCode ?? string.Empty, machineName, productID);
            // This is an exact, case-sensitive string comparison. A null activationCode never
            // matches, because the generated code is never null.
            bool ret = activationCode == expected;
            if (!ret)
            {
                // OK it didn't match.  So...we try to match against the deprecated hashish.
                // This is for backwards compatibility.
                var expect2 = CreateActivationCode_Deprecated(productName, uniqueCode, machineName, productID);
                ret = (activationCode == expect2);
            }

            return ret;
        }

        /// <summary>
        /// Builds "product_unique_machine_id_" plus the k5 suffix. The product is lowercased,
        /// spaces are stripped from the unique code, and underscores are stripped from the machine
        /// name. For product "App", unique code "AB C", machine "MY_PC" and ID 1, the input starts
        /// "app_abc_mypc_1_". A null product or machine name throws NullReferenceException.
        /// </summary>
        internal static String CreateActivationCode(string productName, string uniqueCode, string machineName, int productID)
        {
            var buf = new StringBuilder();
            buf.Append("")
                .Append(productName.ToLowerInvariant()).Append("_")
                .Append(uniqueCode.Replace(" ","").ToLowerInvariant()).Append("_")
                .Append(machineName.Replace("_","").ToLowerInvariant()).Append("_")
                .Append(productID.ToString()).Append("_")
                .Append(AssemblyAttributes.k5);

            var hashish = IOUtils.GetHashCodeCryptographic(buf.ToString());
            // Because CheckActivationCode compares case-sensitively, a user must enter a
            // current-form code in lowercase for it to match.
            return hashish.ToLowerInvariant();  // entire hashish is lower case.
        }


        /// <summary>
        /// Uses the same field layout with no normalization and keeps the Base64 output's original
        /// case.
        /// </summary>
        internal static String CreateActivationCode_Deprecated(string productName, string uniqueCode, string machineName, int productID)
        {
            var buf = new StringBuilder();
            buf.Append("")
                .Append(productName).Append("_")
                .Append(uniqueCode).Append("_")
                .Append(machineName).Append("_")
                .Append(productID).Append("_")
                .Append(AssemblyAttributes.k5);

            String hashish = IOUtils.GetHashCodeCryptographic(buf.ToString());
            return hashish;
        }

        internal static Model.Settings LoadSettings()
        {
            Model.Settings loadedSettings = null;
            Model.Settings defaultSettings = Defaults.GetDefaultSettings();
            try
            {
                // A missing file falls back to defaults, but any other exception thrown while
                // loading propagates to the caller.
                loadedSettings = (Model.Settings)Persister.LoadObjectFromXMLFile(
                    Path.Combine(Resources.GetSettingsPath(), "settings.xml"),
                    typeof(Model.Settings));
            }
            catch (FileNotFoundException)
            {
                Log.WriteLine("File Not Found while loading settings file, {0}",
                    System.IO.Path.Combine(Resources.GetSettingsPath(), "settings.xml"));
                // After this, loadedSettings and defaultSettings are the same object, so the
                // fill-in checks below change nothing.
                loadedSettings = defaultSettings;
            }

            if (loadedSettings == null)
            {
                loadedSettings = defaultSettings;
            }

            // Each value left unset by an older or partial file is filled individually from
            // defaults, so a newly added nullable setting needs its own check here.
            if (loadedSettings.Theme == null)
            {
                loadedSettings.Theme = defaultSettings.Theme;
            }

            if (!loadedSettings.TrimFields.HasValue)
            {
                loadedSettings.TrimFields = defaultSettings.TrimFields;
            }

            if (!loadedSettings.PinAutoPreview.HasValue)
            {
                loadedSettings.PinAutoPreview = defaultSettings.PinAutoPreview;
            }

            if (!loadedSettings.OutputNewLineAfterEachRow.HasValue)
            {
                loadedSettings.OutputNewLineAfterEachRow = defaultSettings.OutputNewLineAfterEachRow;
            }

            if (!loadedSettings.IgnoreEmptyRows.HasValue)
            {
                loadedSettings.IgnoreEmptyRows = defaultSettings.IgnoreEmptyRows;
            }

            if (loadedSettings.DataSortSettings == null)
            {
                loadedSettings.DataSortSettings = new SortSettings();
            }

            if (loadedSettings.ResultSortSettings == null)
            {
                loadedSettings.ResultSortSettings = new SortSettings();
            }
            if (!loadedSettings.NormalizeToUnixLineEndings.HasValue)
            {
                loadedSettings.NormalizeToUnixLineEndings = defaultSettings.NormalizeToUnixLineEndings;
            }

            // A file without a Version gets a fixed fallback that MergeSnippets then compares
            // against. Any value stored here must have four numeric parts, or AssemblyVersion
            // throws.
            if (loadedSettings.Version == null)
            {
                loadedSettings.Version = "2.9.1.36018";
            }
            // WindowPosition is copied only when WindowState is missing. A stored state therefore
            // keeps whatever position was stored with it.
            if (!loadedSettings.WindowState.HasValue)
            {
                loadedSettings.WindowState = defaultSettings.WindowState;
                loadedSettings.WindowPosition = defaultSettings.WindowPosition;
            }

            if (loadedSettings.Snippets == null)
            {
                // Even after a fresh default list is used here, MergeSnippets below still swaps in
                // same-named defaults whose VersionUpdated is newer.
                loadedSettings.Snippets = Defaults.GetDefaultSnippets().ToList();
            }
            // Load the default snippets. Compare with loaded snippets and if defaults are
            // newer, then replace loaded version with default version.
            MergeSnippets(loadedSettings.Version, loadedSettings.Snippets, Defaults.GetDefaultSnippets().ToList());

            // The license check runs after the merge. An unlicensed user therefore always ends up
            // with the plain default snippets and forced where-clause flags, whatever the file
            // held.
            if (!CheckLicense(loadedSettings))
            {
                loadedSettings.Snippets = Defaults.GetDefaultSnippets().ToList();
                loadedSettings.PinShowWhereClause = true;
                loadedSettings.ShowWhereClause = false;
            }

            return loadedSettings;

        }

        internal static void MergeSnippets(string version, List<Snippet> currentSnippets, List<Snippet> defaultSnippets)
        {
            var loadedVersion = new AssemblyVersion(version);

            foreach (var dflt in defaultSnippets)
            {
                var snippetVersion = new AssemblyVersion(dflt.VersionUpdated);
                if (snippetVersion.CompareTo(loadedVersion) > 0)
                {
                    if (currentSnippets.Any(s => s.Name == dflt.Name))
                    {
                        currentSnippets.Remove(currentSnippets.First(s => s.Name == dflt.Name));
                    }
                    currentSnippets.Add(dflt);
                }
            }
        }

        internal static void SaveSettings(Model.Settings settings)
        {
            // Changes are made on a clone, so nulling snippets for unlicensed users leaves the
            // caller's in-memory settings untouched.
            var s2 = Persister.Clone<Model.Settings>(settings);
            var settingsPath = Path.Combine(Resources.GetSettingsPath(), "settings.xml");

            if (!CheckLicense(settings))
            {
                s2.Snippets = null;
            }

            Persister.SaveObjectToXmlFile(settingsPath, s2);

        }

        internal static void SaveRecentFiles(HashSet<string> recentFiles)
        {
            // Creates the settings folder first, so the write does not fail on a first run.
            IOUtils.EnsurePathExists(Resources.GetSettingsPath());
            Persister.SaveObjectToXmlFile(Path.Combine(Resources.GetSettingsPath(), "recentFiles.xml"), recentFiles);
        }

        /// <summary>
        /// A missing file, or a file whose content loads as null, yields an empty set. Duplicate
        /// entries collapse into one because the result is a HashSet.
        /// </summary>
        internal static HashSet<string> LoadRecentFiles()
        {
            string recentFilesPath = Path.Combine(Resources.GetSettingsPath(), "recentFiles.xml");

            HashSet<string> recentFiles = new HashSet<string>();
            if (File.Exists(recentFilesPath))
            {
                string[] savedFiles = (string[])Persister.LoadObjectFromXMLFile(recentFilesPath, typeof(string[]));
                if (savedFiles != null)
                {
                    foreach (string s in savedFiles)
                    {
                        recentFiles.Add(s);
                    }
                }
            }
            else
            {
                recentFiles = new HashSet<string>();
            }

            return recentFiles;
        }

        /// <summary>
        /// Each dialog is created on first use and Reset on later uses, so options from the
        /// previous call do not carry over.
        /// </summary>
        private static OpenFileDialog openFileDialog;
        private static SaveFileDialog saveFileDialog;

        public static bool GetFileNameFromUserForOpen(String noun, MRUHistory history, String dialogName, out string fileName, string[] defaultExtensions)
        {
            var filterText = CreateExtensionsFilter(defaultExtensions); // default
            return GetFileNameFromUserForOpen(noun, history, dialogName, out fileName, defaultExtensions, filterText);
        }

        /// <summary>
        /// Each defaultExtensions entry has the form "Name|ext", and the first entry's ext becomes
        /// DefaultExt. An empty array, or a first entry without "|", throws here.
        /// </summary>
        public static bool GetFileNameFromUserForOpen(String noun, MRUHistory history, String dialogName, out string fileName, string[] defaultExtensions, string filterText)
        {
            fileName = null;
            if (openFileDialog == null)
                openFileDialog = new OpenFileDialog();
            else
                openFileDialog.Reset();

            openFileDialog.AddExtension = true;
            openFileDialog.DefaultExt = defaultExtensions[0].Split('|')[1];

            if (history != null)
            {
                // A last file named "Untitled", with any extension, opens the dialog with an empty
                // name.
                if (Path.GetFileNameWithoutExtension(history.LastFileName) == "Untitled")
                {
                    openFileDialog.FileName = string.Empty;
                }
                else
                {
                    // Only a folder that still exists seeds InitialDirectory. Otherwise the whole
                    // stored value is used as the file name.
                    if (!string.IsNullOrEmpty(history.LastFileName) && Directory.Exists(Path.GetDirectoryName(history.LastFileName)))
                    {
                        openFileDialog.InitialDirectory = Path.GetDirectoryName(history.LastFileName);
                        openFileDialog.FileName = Path.GetFileName(history.LastFileName);
                    }
                    else
                    {
                        openFileDialog.FileName = history.LastFileName;
                    }
                }
            }

            openFileDialog.Filter = filterText;
            openFileDialog.Title = dialogName + " - Open " + noun;
            openFileDialog.ValidateNames = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
                // History is updated only when the choice differs from the last file, so reopening
                // the same file adds nothing.
                if (history != null && history.LastFileName != fileName)
                {
                    history.LastFileName = fileName;
                    history.FileNames.Add(fileName);
                }
                return true;
            }
            return false;
        }

        public static bool GetFileNameFromUserForSave(String noun, MRUHistory history, String title, ref string fileName, string[] defaultExtensions)
        {
            var filterText = CreateExtensionsFilter(defaultExtensions); // default
            return GetFileNameFromUserForSave(noun, history, title, ref fileName, defaultExtensions, filterText);
        }

        /// <summary>
        /// Given {"Text|txt","Csv|csv"}, this builds "Text files (*.txt)|*.txt|Csv files
        /// (*.csv)|*.csv|All files (*.*)|*.*". An empty array gives only the "All files" entry.
        /// </summary>
        private static string CreateExtensionsFilter(string[] defaultExtensions)
        {
            string filterText = String.Empty;
            foreach (string e in defaultExtensions)
            {
                string[] parts = e.Split('|');
                filterText += String.Format("{0} files (*.{1})|*.{1}|", parts[0], parts[1]);
            }
            filterText += "All files (*.*)|*.*";
            return filterText;
        }

        /// <summary>
        /// fileName seeds the dialog on the way in and receives the choice on OK. On cancel it is
        /// left unchanged and the method returns false.
        /// </summary>
        public static bool GetFileNameFromUserForSave(String noun, MRUHistory history, String title, ref string fileName, string[] defaultExtensions, string filter)
        {
            if (saveFileDialog == null)
                saveFileDialog = new SaveFileDialog();
            else
                saveFileDialog.Reset();

            if (!string.IsNullOrEmpty(fileName) && Directory.Exists(Path.GetDirectoryName(fileName)))
            {
                saveFileDialog.InitialDirectory = Path.GetDirectoryName(fileName);
                saveFileDialog.FileName = Path.GetFileName(fileName);
            }
            else
            {
                saveFileDialog.FileName = fileName;
            }

            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = defaultExtensions[0].Split('|')[1];
            saveFileDialog.Filter = filter;
            saveFileDialog.Title = title + " - Save " + noun;
            saveFileDialog.ValidateNames = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                if (history != null && history.LastFileName != fileName)
                {
                    history.LastFileName = fileName;
                    history.FileNames.Add(fileName);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates or overwrites the file, writing through File.CreateText's UTF-8 writer, and
        /// records the recent entry as "noun|filename". The method either returns true or lets the
        /// I/O exception propagate.
        /// </summary>
        public static bool Save(string filename, string content, HashSet<string> recentFiles, string noun)
        {
            using (StreamWriter writer = File.CreateText(filename))
            {
                writer.Write(content);
            }
            if (recentFiles != null)
            {
                recentFiles.Add(noun + "|" + filename);
            }
            return true;
        }

        public static void NormalizeClipboardEOL(String from, String to)
        {
            // The data is put back with copy set to true, so the normalized text stays on the
            // clipboard after the application exits.
            Clipboard.SetDataObject(
                Clipboard.GetText().NormalizeStringEOL(from, to), true
                );
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the input with MD5 and returns Base64. The
        /// 16-byte hash needs ceil(16/3)*4 = 24 characters, which ends with two "=" padding
        /// characters.
        /// </summary>
        public static string GetHashCodeCryptographic(string input)
        {
            MD5 sec = new MD5CryptoServiceProvider();
            byte[] theHash = sec.ComputeHash(Encoding.Unicode.GetBytes(input.ToCharArray()));
            char[] charArray = new char[Convert.ToInt32(Math.Ceiling(theHash.Length / 3.0d) * 4.0d)];
            Convert.ToBase64CharArray(theHash, 0, theHash.Length, charArray, 0);
            return new string(charArray);
        }

        /// <summary>
        /// Only a Win32Exception from the shell launch triggers the fallbacks. Each fallback then
        /// tries a fixed browser executable, and a message box gives the address if all of them
        /// fail.
        /// </summary>
        internal static void StartDefaultWebBrowser(string url)
        {
            try
            {
                Process.Start(new ProcessStartInfo { UseShellExecute = true, FileName = url });
            }
            catch (System.ComponentModel.Win32Exception)
            {
                try
                {
                    System.Diagnostics.Process.Start("iexplore.exe", url);
                }
                catch (Exception)
                {
                    try
                    {
                        System.Diagnostics.Process.Start("firefox.exe", url);
                    }
                    catch (Exception)
                    {
                        Log.WriteLine("Could not find browser. Are you from the *past*? :(");
                        MessageBox.Show(AssemblyAttributes.ProductName + " was unable to start any web browser on your computer.  Please manually navigate to: \r\n" + url,
                             System.Windows.Forms.Application.ProductName + " - Cannot find browser",
                             MessageBoxButtons.OK,
                             MessageBoxIcon.Warning);
                    }
                }
            }

        }

        /// <summary>
        /// Downloads the text at VersionUrl with no-cache headers, using the default proxy and the
        /// current user's credentials. Only the last line is split on commas into UpdateDetails.
        /// UpdateRecommended is true only when that version is strictly newer than the running one.
        /// Any failure is returned as details flagged Error instead of being thrown.
        /// </summary>
        private static UpdateDetails CheckForUpdates()
        {
            UpdateDetails result = null;
            try
            {
                var versionString = string.Empty;
                var url = AssemblyAttributes.VersionUrl;
                using (var wc = new WebClient())
                {
                    wc.Headers.Add("pragma", "no-cache");
                    wc.Headers.Add("cache-control", "no-store, no-cache, must-revalidate");
                    wc.Proxy = WebRequest.DefaultWebProxy;
                    wc.Proxy.Credentials = CredentialCache.DefaultCredentials;
                    versionString = wc.DownloadString(url).Trim();
                }

                // The text was already trimmed, so the last element is the final record with no
                // trailing newline. Earlier lines are ignored.
                var lines = versionString.Trim().Split("\n".ToCharArray());
                result = new UpdateDetails(lines[lines.Length - 1].Split(','));
                result.UpdateRecommended = result.AssemblyVersion.CompareTo(AssemblyAttributes.AssemblyVersion) > 0;
                return result;
            }
            catch (Exception exc)
            {
                Log.WriteLine(exc, "Error during check next update version");
                // If the failure came after parsing, for example in the version comparison, the
                // parsed details are kept and only the error fields are added.
                if (result == null) result = new UpdateDetails();
                result.Error = true;
                result.ErrorMessage = exc.ToString();
                result.Message = "Problem during check next update version";
            }
            return result;
        }

        /// <summary>
        /// Extracts the updater into the temp folder and runs it with the download address and the
        /// entry executable's folder as arguments. It returns false with the collected output on a
        /// positive exit code. Extraction or start failures propagate, and CheckAndUseUpdates
        /// catches them.
        /// </summary>
        internal static bool DownloadUpdate(UpdateDetails updateDetails)
        {
            string updaterApp = "NimbleUpdate.exe";
            string tempPath = Path.GetTempPath();
            AssemblyUtils.ExtractResource(updaterApp, tempPath);
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;
            processStartInfo.UseShellExecute = false;
            processStartInfo.Verb = "runas";

            // Double quotes are percent-encoded so they cannot end the quoted --url argument
            // early. A null address becomes empty.
            string url = (updateDetails.DownloadUrl ?? string.Empty).Replace("\"", "%22");
            string loc = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            processStartInfo.CreateNoWindow = true;
            processStartInfo.Arguments = String.Format(@" --url=""{0}"" --unzip --path=""{1}""", url, loc);
            processStartInfo.FileName = Path.Combine(tempPath, updaterApp);
            var process = Process.Start(processStartInfo);
            // Standard error is read asynchronously while standard output is read synchronously,
            // so neither pipe can fill up and stall the child process.
            var errorRead = process.StandardError.ReadToEndAsync();
            var standardOutput = process.StandardOutput.ReadToEnd();
            var errorOutput = errorRead.Result;
            process.WaitForExit();
            // Only exit codes above zero count as failure. Zero and negative codes return true.
            if (process.ExitCode > 0)
            {
                Log.WriteLine(String.Format("Error during download/unzip of update. Message: {0}, Details: {1}",
                    standardOutput, errorOutput));
                updateDetails.Error = true;
                updateDetails.ErrorMessage = errorOutput;
                updateDetails.Message = standardOutput;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads only when an update is recommended. DownloadUpdate's return value is not
        /// needed, because it writes its own failure details onto updateDetails.
        /// </summary>
        private static UpdateDetails CheckAndUseUpdates()
        {
            UpdateDetails updateDetails = CheckForUpdates();
            if (updateDetails.UpdateRecommended)
            {
                try
                {
                    DownloadUpdate(updateDetails);
                }
                catch (Exception exc)
                {
                    Log.WriteLine(exc, "Error during download/unzip of update");
                    updateDetails.Error = true;
                    updateDetails.ErrorMessage = exc.ToString();
                    updateDetails.Message = exc.Message;
                }
            }
            return updateDetails;
        }

        /// <summary>
        /// The check, the download and the done callback all run on a thread-pool thread, so done
        /// must marshal to the UI thread before touching any controls.
        /// </summary>
        internal static void CheckAndUseUpdateAsync(Action<UpdateDetails, bool> done, bool alert)
        {
            ThreadPool.QueueUserWorkItem(delegate (object _)
            {
                UpdateDetails updateDetails = CheckAndUseUpdates();
                done(updateDetails, alert);
            }, null);
        }
    }

}
