using System.IO;

namespace SketchBookSan.UserTool
{
    public static class DirectoryUtils
    {
        /// <summary>
        /// Creates the folder if it is missing; returns null when it already exists.
        /// The callers write Windows separators, which are turned into this system's.
        /// </summary>
        public static DirectoryInfo SafeCreateDirectory(string path)
        {
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (Directory.Exists(path))
            {
                return null;
            }
            return Directory.CreateDirectory(path);
        }
    }
}
