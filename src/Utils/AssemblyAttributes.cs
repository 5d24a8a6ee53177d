/*
 * Exposes the running assembly's metadata attributes, its version and product identity, plus web
 * addresses built from them. Most getters read the attribute from the executing assembly on every
 * call and return an empty string when it is absent. The version is the exception: it is parsed
 * once and cached in a static field. The web site address prefers the WebSite app setting and
 * otherwise builds one from the product attribute, and the purchase and version addresses append
 * fixed paths to it.
 */
namespace Nimble.Utils
{
    using System;
    using System.IO;
    using System.Reflection;

    internal static class AssemblyAttributes
    {
        /// <summary>
        /// Lazily filled cache for AssemblyVersion; it stays null until the first read of that
        /// property.
        /// </summary>
        private static AssemblyVersion assemblyVersion;
        /// <summary>
        /// Fixed suffix that IOUtils appends to every activation-code input before hashing, in both
        /// the current and the deprecated form. Changing it changes every expected code, so
        /// previously issued codes stop matching.
        /// </summary>
        public const string k5 = "141264756876943918358326";


        public static string AssemblyTitle
        {
            get
            {
                    object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                    if (customAttributes.Length != 0)
                    {
                        AssemblyTitleAttribute attribute = (AssemblyTitleAttribute)customAttributes[0];
                        // An empty Title is treated like a missing attribute. Either way the name
                        // falls back to the file name of the assembly's code base, so a code base
                        // ending in "App.exe" yields "App".
                        if (attribute.Title != "")
                        {
                            return attribute.Title;
                        }
                    }
                    return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
                }
        }

        public static AssemblyVersion AssemblyVersion
        {
            get
            {
                // There is no locking here, so two threads reading this at once for the first time
                // may each parse the version. They build equal values. The AssemblyVersion
                // constructor requires four numeric parts.
                if (assemblyVersion == null)
                {
                    assemblyVersion = new AssemblyVersion(Assembly.GetExecutingAssembly().GetName().Version.ToString());
                }
                return assemblyVersion;
            }
        }

        public static string AssemblyDescription
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyDescriptionAttribute)customAttributes[0]).Description;
            }
        }

        public static string AssemblyWebSite
        {
            get
            {
                // The configured value wins whenever it is non-empty and is returned unchanged. It
                // needs a trailing slash, because PurchaseUrl and VersionUrl append their paths
                // directly.
                string webSite = System.Configuration.ConfigurationManager.AppSettings["WebSite"];
                if (!string.IsNullOrEmpty(webSite))
                {
                    return webSite;
                }
                return "http" + (https ? "s" : "")  + "://www." + AssemblyAttributes.AssemblyProduct + ".com/";
            }
        }

        public static string PurchaseUrl
        {
            get
            {
                return AssemblyWebSite + "Home/Purchase/";
            }
        }

        public static string VersionUrl
        {
            get
            {
                return AssemblyWebSite + "Version";
            }
        }
        public static string AssemblyProduct
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyProductAttribute)customAttributes[0]).Product;
            }
        }

        public static string AssemblyCopyright
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCopyrightAttribute)customAttributes[0]).Copyright;
            }
        }

        public static string AssemblyCompany
        {
            get
            {
                object[] customAttributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                if (customAttributes.Length == 0)
                {
                    return "";
                }
                return ((AssemblyCompanyAttribute)customAttributes[0]).Company;
            }
        }

        public static string MachineName()
        {
            return Environment.MachineName;
        }

        /// <summary>
        /// Static field initializers run before any static member of the class is used, so
        /// declaring this after its first use in AssemblyWebSite does not matter.
        /// </summary>
        private static bool https = true;

        /// <summary>
        /// Together with ProductID, this identity is fed into activation-code hashing. Both are
        /// public mutable statics, so changing either at runtime changes which activation code is
        /// accepted.
        /// </summary>
        public static string ProductName = "JalteDex";

        public static int ProductID = 1;
    }
}
