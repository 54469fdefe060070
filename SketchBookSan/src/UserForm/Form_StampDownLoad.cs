/*
 * Lists stamp slots as "NNN:name", starting at 000 or 001 depending on zeroFile, so list index and
 * slot number differ by FirstNo. The caller sets purposeOfUse, StampFileNo and StampCommentName
 * before showing the form. These preselect a row and fill the comment. After OK, the same fields
 * hold the user's choice. OK with no row selected does nothing.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Picks the controller's stamp file number (and, for an upload, its comment). On OK the
    /// chosen number is put where Form1's download/upload code reads it: user.StampFileNo,
    /// user.StampFileNo_Download and Form1._readFileName or _writeFileName.
    /// </summary>
    public partial class Form_StampDownLoad : Form
    {
        public enum PurposeOfUse { UpLoad, DounLoad }

        private Form1 f1;
        private bool upLoad;
        private bool zeroFile;
        public int StampFileNo;
        public string StampCommentName = "";
        public PurposeOfUse purposeOfUse;

        /// <summary>
        /// upLoad enables the comment; zeroFile offers slot 000, the file the PC run mode uses.
        /// </summary>
        public Form_StampDownLoad(Form1 F1, bool upLoad, bool zeroFile)
        {
            InitializeComponent();
            f1 = F1;
            this.upLoad = upLoad;
            this.zeroFile = zeroFile;
        }

        /// <summary>
        /// Offset from list index to slot number; with zeroFile false, index 0 is slot 001.
        /// </summary>
        private int FirstNo { get { return zeroFile ? 0 : 1; } }

        private void Form_StampDownLoad_Load(object sender, EventArgs e)
        {
            this.Text = (purposeOfUse == PurposeOfUse.UpLoad) ? "UpLoad" : "DownLoad";
            for (int i = FirstNo; i < f1.user.MB3StampFileList.GetLength(0); i++)
            {
                listBox_File.Items.Add(i.ToString("000") + ":" + f1.user.MB3StampFileList[i, 0]);
            }
            // Preselects only a listed slot; StampFileNo 0 with zeroFile false selects nothing.
            if (FirstNo <= StampFileNo && StampFileNo - FirstNo < listBox_File.Items.Count)
            {
                listBox_File.SelectedIndex = StampFileNo - FirstNo;
            }
            textBox_Comment.Text = StampCommentName;
            textBox_Comment.Enabled = upLoad;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (listBox_File.SelectedIndex < 0) return;
            StampFileNo = listBox_File.SelectedIndex + FirstNo;
            // The comment is copied even when the box is disabled, so for a download it keeps the
            // caller's value.
            StampCommentName = textBox_Comment.Text;
            // Example: slot 7 gives "007" and the path "1:FILE\007.txt".
            string no = StampFileNo.ToString("000");
            f1.user.StampFileNo = StampFileNo;
            f1.user.StampFileNo_Download = no;
            // An upload sets the write path and _writeFileNameNoumber, and a download sets the
            // read path and ReadStampFileNo. The other pair keeps its earlier value.
            if (purposeOfUse == PurposeOfUse.UpLoad)
            {
                f1._writeFileName = "1:FILE\\" + no + ".txt";
                f1.user._writeFileNameNoumber = StampFileNo;
            }
            else
            {
                f1._readFileName = "1:FILE\\" + no + ".txt";
                f1.user.ReadStampFileNo = StampFileNo;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
