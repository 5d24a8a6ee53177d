/*
 * Loads dependency assemblies and extracts files that are embedded as manifest resources of the
 * executing assembly. AssemblyResolver has the ResolveEventHandler signature. It maps a requested
 * short name to a resource through GetResourceName, loads the bytes and caches the result in libs,
 * so a found name is loaded once. ExtractResource uses the same lookup to copy a resource to disk
 * and records the output path. ExtractResourcesMaybe wraps it so that files which cannot be
 * rewritten are tolerated. New starts another process from the entry executable.
 */
namespace Nimble.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;

    internal static class AssemblyUtils
    {
        /// <summary>
        /// Cache keyed by short assembly name. It is shared static state with no locking.
        /// </summary>
        private static Dictionary<string, Assembly> libs = new Dictionary<string, Assembly>();
        /// <summary>
        /// Resource names are read from the manifest once, on the first lookup, and reused
        /// afterwards.
        /// </summary>
        private static string[] libNames;
        /// <summary>
        /// Every extracted output path is appended here, including repeats when the same file is
        /// extracted again.
        /// </summary>
        private static List<string> extractedFilesToCleanup = new List<string>();

        public static Assembly AssemblyResolver(object sender, ResolveEventArgs args)
        {
            string name = new AssemblyName(args.Name).Name;
            // Names ending in "Serializers" return null at once, which covers generated
            // XmlSerializer assemblies such as "X.XmlSerializers", so no resource scan is done for
            // them.
            if (name.EndsWith("Serializers"))
            {
                return null;
            }
            if (libs.ContainsKey(name))
            {
                return libs[name];
            }
            // A name with no matching resource is not cached, so each later request for it scans
            // the resource list again.
            var resourceName = GetResourceName(name);
            if (resourceName == null)
            {
                return null;
            }
            libs[name] = LoadAssembly(resourceName);
            return libs[name];
        }

        private static Assembly LoadAssembly(string relevantName) {
            using (Stream sInput = Assembly.GetExecutingAssembly().GetManifestResourceStream(relevantName)) {
                // The whole resource is read into memory, with its length cast to int, and the
                // assembly is loaded from that byte array.
                return Assembly.Load(new BinaryReader(sInput).ReadBytes((int)sInput.Length));
            }
        }

        private static string GetResourceName(string shortName) {
             if (AssemblyUtils.libNames == null) {
                 AssemblyUtils.libNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();
             }
            string relevantName = null;
            foreach (string name in AssemblyUtils.libNames) {
                // A name containing ".Foo.dll" or ending in ".Foo" matches the short name Foo. The
                // loop does not stop at a match, so when several resources match, the last one in
                // manifest order is used.
                if (name.Contains("." + shortName + ".dll") || name.EndsWith("." + shortName)) {
                    relevantName = name;
                }
            }
            return relevantName;
        }

        internal static string ExtractResource(String filename, String directory)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string outputPath = null;
            // The file name is parsed through AssemblyName to get the lookup key. A name with no
            // matching resource throws ArgumentException before any file is touched.
            var resourceName = GetResourceName(new AssemblyName(filename).Name);
            if (resourceName == null)
            {
                throw new ArgumentException("No such resource -- "+filename);
            }

            using (Stream s = assembly.GetManifestResourceStream(resourceName))
            {
                // The output file is named after the filename argument, not the resource.
                // FileInfo.Create truncates an existing file, and it throws IOException when that
                // file is locked, which ExtractResourcesMaybe relies on.
                outputPath = System.IO.Path.Combine(directory, filename);
                var fileinfo = new System.IO.FileInfo(outputPath);
                using (System.IO.FileStream outputFile = fileinfo.Create())
                {
                    // Copies in 4096-byte chunks until Read returns 0, writing only the n bytes
                    // actually read each time.
                    byte[] buf = new byte[ 4096 ] ;
                    int n;
                    while ((n = s.Read(buf,0,buf.Length)) > 0)
                    {
                        outputFile.Write(buf, 0, n);
                    }
                }
            }
            // The path is recorded only after the copy has finished without an exception.
            extractedFilesToCleanup.Add(outputPath);
            return outputPath;
        }

        /// <summary>
        /// Starts the entry assembly's file again with no arguments and its own window. Disposing
        /// the Process object right after Start releases the handle and leaves the new process
        /// running.
        /// </summary>
        internal static void New()
        {
            using (Process process = new Process())
            {
                process.EnableRaisingEvents = false;
                var me = Assembly.GetEntryAssembly();
                process.StartInfo.FileName = me.Location;
                process.StartInfo.Arguments = null;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = false;
                process.Start();
            }
        }

        /// <summary>
        /// Extracts each named file into path in turn. An IOException on one file is logged and the
        /// loop moves on to the next. If the target file already exists, the failure is logged as
        /// an in-use copy rather than as an error. Other exception types, such as the
        /// ArgumentException for an unknown resource, propagate and stop the remaining extractions.
        /// </summary>
        internal static void ExtractResourcesMaybe(string path, params string[] files)
        {
            foreach (string filename in files)
            {
                try
                {
                    AssemblyUtils.ExtractResource(filename, path);
                }
                // If we're unable to update the executable, it's possible that another instance is running
                catch (IOException err)
                {
                    if (File.Exists(Path.Combine(path, filename)))
                    {
                        Log.WriteLine("Can't update file while another instance is open. No big deal. (" + filename + ")");
                    }
                    else
                    {
                        Log.WriteLine(err);
                    }
                }
            }
        }
    }
}
