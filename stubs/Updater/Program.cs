// Stand-in for the vendor's updater NimbleUpdate.exe: downloads --url="U" (http or file:) and, with
// --unzip, extracts it into --path="P" over what is there. Exit 0, or 1 with the reason on stderr.
namespace JalteDex.Updater
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Net;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            try
            {
                string url = Value(args, "--url=");
                string path = Value(args, "--path=");
                if (url == null || path == null)
                {
                    throw new ArgumentException("Usage: NimbleUpdate --url=\"U\" [--unzip] --path=\"P\"");
                }

                byte[] data;
                using (var wc = new WebClient())
                {
                    data = wc.DownloadData(url);
                }

                if (!args.Contains("--unzip"))
                {
                    File.WriteAllBytes(Path.Combine(path, Path.GetFileName(new Uri(url).LocalPath)), data);
                    return 0;
                }

                using (var zip = new ZipArchive(new MemoryStream(data)))
                {
                    foreach (var entry in zip.Entries)
                    {
                        string target = Path.Combine(path, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        if (entry.Name != "")
                        {
                            entry.ExtractToFile(target, true);
                        }
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        private static string Value(string[] args, string prefix)
        {
            return args.Where(a => a.StartsWith(prefix)).Select(a => a.Substring(prefix.Length)).FirstOrDefault();
        }
    }
}
