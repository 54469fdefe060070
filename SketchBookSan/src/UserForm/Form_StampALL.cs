/*
 * Shows every stamp slot of f1.user.MB3StampFileList as a "NNN:name" row and keeps the list in
 * step with that shared table by polling it every 500 ms, so changes made by reads, writes or
 * other windows appear without extra calls. Read All, Write All and Clear first call
 * f1.user.ComimucationCheck() and do nothing if it returns false, while Save and Open skip that
 * check. Open rebuilds the table from a file and then refreshes Form1's column list and this list.
 * On closing, the timer stops and the window position is stored.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// All 256 stamp files of the controller (user.MB3StampFileList): read them all, write them
    /// all, keep them in an .MBA file, clear one.
    /// </summary>
    public partial class Form_StampALL : Form
    {
        private Form1 f1;
        /// <summary>
        /// Read only at Load to preselect a row; set it before showing the form. Values outside 0
        /// to count-1 leave nothing selected.
        /// </summary>
        public int StampFileNo;

        public Form_StampALL(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_StampALL_Load(object sender, EventArgs e)
        {
            UpdateList();
            if (0 <= StampFileNo && StampFileNo < listBox_File.Items.Count) listBox_File.SelectedIndex = StampFileNo;
            timer_List.Start();
        }

        private void UpdateList()
        {
            // Only column 0 of each row is shown. Rows are written in place rather than cleared
            // and refilled, and an item is replaced only when its text changed. For example, if
            // slot 5 now holds "ABC", only item 5 becomes "005:ABC".
            int n = f1.user.MB3StampFileList.GetLength(0);
            for (int i = 0; i < n; i++)
            {
                string s = i.ToString("000") + ":" + f1.user.MB3StampFileList[i, 0];
                if (listBox_File.Items.Count <= i) listBox_File.Items.Add(s);
                else if ((string)listBox_File.Items[i] != s) listBox_File.Items[i] = s;
            }
        }

        private void timer_List_Tick(object sender, EventArgs e)
        {
            UpdateList();
        }

        private void button_ReadAll_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            f1.user.ReadStampFileListAllini();
        }

        private void button_WriteAll_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            f1.user.UpLoadStampFileListAllini(User.SendModeSerialData.None);
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            // The list starts at slot 000, so the selected index is the slot number itself.
            if (listBox_File.SelectedIndex < 0 || !f1.user.ComimucationCheck()) return;
            f1.UpLoadStampClearFile(listBox_File.SelectedIndex);
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            f1.AllReadSave();
        }

        /// <summary>
        /// Loads an .MBA file written by Form1.AllReadSave: the slot list, then BEL and the serial
        /// counters.
        /// </summary>
        private void button_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "All File |*.MBA";
                ofd.InitialDirectory = (Settings.Default.FolderOS_StampFileAll == "") ? Environment.CurrentDirectory + "\\StampFileAll" : Settings.Default.FolderOS_StampFileAll;
                if (ofd.ShowDialog() != DialogResult.OK) return;
                string text = File.ReadAllText(ofd.FileName, Encoding.GetEncoding("Shift_JIS"));
                string[] sp = text.Split('\u0007');
                f1.Make_MB3StampFileList(sp[0]);
                if (1 < sp.Length) f1.user._Serial4 = sp[1].TrimEnd('\r', '\n');
                // The table is rebuilt first, so both views show the new names.
                f1.ColumListUpdatet();
                UpdateList();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_StampALL_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_List.Stop();
            f1.saveDialogPosition("AllStamp", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
        }
    }
}
