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
            path = LocalPath(path);
            if (Directory.Exists(path))
            {
                return null;
            }
            return Directory.CreateDirectory(path);
        }

        /// <summary>
        /// The callers write Windows separators, which are turned into this system's.
        /// </summary>
        public static string LocalPath(string path)
        {
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The user font folder (Settings.FolderDefoFontUserfont) under the program's start folder.
        /// </summary>
        public static string UserFontFolder
        {
            get { return LocalPath(System.Windows.Forms.Application.StartupPath + "\\" + Properties.Settings.Default.FolderDefoFontUserfont); }
        }
    }
}
