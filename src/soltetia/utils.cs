/*
 * Logs to the console and stores objects as XML files in either external storage or the app's
 * personal folder; every file method builds its path through cale, so reads, writes and existence
 * checks with the same name and flag address one file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace soltetia
{
    class utils
    {
        public static void Log(string tag, string text)
        {
            Console.WriteLine(tag + ": " + text);
        }

        /// <summary>
        /// The public directory is the external storage; the private one is the app's personal folder.
        /// </summary>
        static string cale(string fileName, bool usePublicDirectory)
        {
            string director = usePublicDirectory ? Android.OS.Environment.ExternalStorageDirectory.AbsolutePath : Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            return Path.Combine(director, fileName);
        }

        /// <summary>
        /// StreamWriter truncates an existing file, so each write replaces the whole previous
        /// content; the using block closes the writer even if serialization throws.
        /// </summary>
        public static void WriteToXmlFile<T>(string fileName, T objectToWrite, bool usePublicDirectory)
        {
            using (var writer = new StreamWriter(cale(fileName, usePublicDirectory)))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, objectToWrite);
            }
        }

        /// <summary>
        /// A missing file throws; ExistsFile with the same arguments tests for it first.
        /// </summary>
        public static T ReadFromXmlFile<T>(string fileName, bool usePublicDirectory)
        {
            using (var reader = new StreamReader(cale(fileName, usePublicDirectory)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public static bool ExistsFile(string fileName, bool usePublicDirectory)
        {
            return File.Exists(cale(fileName, usePublicDirectory));
        }
    }
}
