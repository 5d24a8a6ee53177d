/*
 * Finds files embedded as manifest resources, each named product name + "." + file name, and
 * derives names and paths from assembly metadata. The one-argument overload and GetEmbeddedIcon
 * search the executing assembly under AssemblyAttributes.ProductName. The three-argument overload
 * does the lookup and turns any failure into a plain Exception prefixed with the assembly name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;
using Nimble.Utils;

namespace Nimble.Utils
{
	internal static class Resources
	{
		/// <summary>
		/// Filled on the first GetAssemblyShortName call and reused after that.
		/// </summary>
		private static string shortName = null;

		public static Stream GetEmbeddedFileStream(string fileName)
		{
			string productName = AssemblyAttributes.ProductName;
			return GetEmbeddedFileStream(null,productName, fileName);
		}

		public static string GetAssemblyShortName()
		{
			if (shortName == null)
			{
				shortName = Assembly.GetExecutingAssembly().FullName.Split(",".ToCharArray())[0];
			}
			return shortName;
		}
        public static string GetSettingsPath()
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)
                ,AssemblyAttributes.ProductName);
        }

        public static System.IO.Stream GetEmbeddedFileStream(
            string assemblyName, string productName, string fileName)
        {
            try
            {
                Assembly assembly = null;

                if (assemblyName != null)
                {
                    assembly = Assembly.Load(assemblyName);
                }
                else
                {
                    assembly = Assembly.GetExecutingAssembly();
                }
                
                // Resource names are case-sensitive, so product "App" and file "Icons.main.ico"
                // must match "App.Icons.main.ico" exactly.
                Stream stream = assembly.GetManifestResourceStream(productName + "." + fileName);
                if (stream == null)
                {
                    throw new Exception(string.Format(
                        "Could not locate embedded resource '{0}' in assembly '{1}'",
                        fileName, assemblyName));
                }
                return stream;
            }
            catch(Exception e)
            {
               // Load errors and a missing resource both reach the caller as a base Exception with
               // the message "<assemblyName>: <original message>".
               throw new Exception(
                    String.Format("{0}: {1}", assemblyName,
                    e.Message));
            }
        }

		public static Icon GetEmbeddedIcon(string fileName)
		{
			return new Icon(GetEmbeddedFileStream(fileName));
		}
	}
}
