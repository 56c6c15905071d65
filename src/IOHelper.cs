/*
 * Static wrappers over System.IO that list a directory's files, take a file's name, and read,
 * write or delete a file addressed by a directory and file name.
 */
using System.IO;

namespace W8Plugins
{
    public class IOHelper
    {
        public static string GetFileName(string filePath)
        {
            // Name is the last path segment, so "logs/a.txt" gives "a.txt".
            return new FileInfo(filePath).Name;
        }

        public static string[] GetFiles(string filePath)
        {
            // Returns paths prefixed by the given directory, not bare names.
            return Directory.GetFiles(filePath);
        }

        public static byte[] ReadAllBytes(string filePath, string fileName)
        {
            // Joins with a forward slash: "data" and "x.bin" give "data/x.bin".
            filePath = string.Format("{0}/{1}", filePath, fileName);
            return File.ReadAllBytes(filePath);
        }

        public static void WriteAllBytes(string filePath, string fileName, byte[] content)
        {
            filePath = string.Format("{0}/{1}", filePath, fileName);
            File.WriteAllBytes(filePath, content);
        }

        public static void Delete(string filePath, string fileName)
        {
            filePath = string.Format("{0}/{1}", filePath, fileName);
            File.Delete(filePath);
        }
    }
}
