using System.IO;

namespace SketchBookSan.UserTool
{
    public static class DirectoryUtils
    {
        /// <summary>
        /// Creates the folder if it is missing; returns null when it already exists.
        /// </summary>
        public static DirectoryInfo SafeCreateDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                return null;
            }
            return Directory.CreateDirectory(path);
        }
    }
}
