using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Recently opened stamp files, newest first, kept in FileHistory.txt beside the program.
    /// </summary>
    public class FileHistory
    {
        public const int FileHistoryMax = 20;
        public List<string> fileHistory = new List<string>();

        private static string HistoryPath
        {
            get { return Path.Combine(Application.StartupPath, "FileHistory.txt"); }
        }

        public void LoadFileHistory()
        {
            fileHistory = new List<string>();
            if (File.Exists(HistoryPath))
            {
                fileHistory = File.ReadAllLines(HistoryPath, Encoding.UTF8).Where(s => s != "").Take(FileHistoryMax).ToList();
            }
        }

        /// <summary>
        /// Moves the file to the top (a repeated path is not listed twice), drops entries past the
        /// twentieth and saves the list.
        /// </summary>
        public void AddFileHistory(string path)
        {
            fileHistory.RemoveAll(s => string.Compare(s, path, true) == 0);
            fileHistory.Insert(0, path);
            if (fileHistory.Count > FileHistoryMax)
            {
                fileHistory.RemoveRange(FileHistoryMax, fileHistory.Count - FileHistoryMax);
            }
            File.WriteAllLines(HistoryPath, fileHistory, Encoding.UTF8);
        }
    }
}
