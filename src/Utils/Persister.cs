/*
 * Writes objects to XML files and reads them back with XmlSerializer, and deep-copies objects by
 * serializing them to memory and reading them back. A failed save is logged and rethrown. A
 * missing file on load throws. A file that fails to deserialize is copied aside under a "failed"
 * name, logged, and turned into a null result, so callers of LoadObjectFromXMLFile must check for
 * null.
 */
using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace Nimble.Utils
{
    public static class Persister
    {
        public static void SaveObjectToXmlFile(string fileName, object obj)
        {
            try {
                // Creates the target folder first so that opening the StreamWriter does not fail
                // on a missing directory.
                IOUtils.EnsurePathExists(Path.GetDirectoryName(fileName));
                // Uses the object's runtime type, so a later load must pass that same type.
                XmlSerializer serializer = new XmlSerializer(obj.GetType());

                using (StreamWriter writer = new StreamWriter(fileName))
                {
                    serializer.Serialize(writer,obj);
                }
            } catch(Exception e){
                Log.WriteLine(e, "Error while saving file to object. file:'" 
                    + fileName + "'");
                // Rethrows with "throw;" so the caller still gets the original exception and stack
                // trace after it is logged.
                throw;
            }
        }
        public static object LoadObjectFromXMLFile(string xmlFileName, Type type)
        {
            IOUtils.EnsurePathExists(Path.GetDirectoryName(xmlFileName));

            if (!File.Exists(xmlFileName))
            {
                throw new FileNotFoundException(
                    "File Not Found, hence can't deserialize into " + type.ToString(), xmlFileName);
            }
            XmlSerializer serializer = new XmlSerializer(type);

            using (FileStream stream = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read))
            {
                using (XmlTextReader reader = new XmlTextReader(stream))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities that
                    // the file refers to.
                    reader.XmlResolver = null;
                    try
                    {
                        return serializer.Deserialize(reader);
                    }
                    catch (Exception e)
                    {
                        // Keeps a dated copy of the unreadable file next to the original, which
                        // stays in place.
                        Archive(xmlFileName, "failed");
                        Log.WriteLine(e, "Error loading file '" + xmlFileName + "'");
                        return null;
                    }
                }
            }
        }
        private static void Archive(string xmlFileName, string reason)
        {
            // For example, "dir\cfg.xml" with reason "failed" becomes "dir\failed_" plus a
            // yyyyMMddHHmmss timestamp plus "_cfg.xml".
            string newName = Path.Combine(Path.GetDirectoryName(xmlFileName),
                reason + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + Path.GetFileName(xmlFileName));
            File.Copy(xmlFileName, newName);
        }
        public static T Clone<T>(T source)
        {
            if (source == null) return default(T);

            // Serializes as the static type T rather than the runtime type used by
            // SaveObjectToXmlFile.
            XmlSerializer serializer = new XmlSerializer(typeof(T));

            Stream stream = new MemoryStream();

            using (StreamWriter writer = new StreamWriter(stream))
            {
                serializer.Serialize(writer, source);
                // Rewinds the memory stream so the reader starts at the XML that was just written.
                stream.Position = 0;

                using (XmlReader reader = new XmlTextReader(stream))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
        }
    }
}
