/*
 * On load, scans the logo folder under the startup path and lists every logo number below 100 as a
 * sorted two-digit decimal string. The first entry is preselected. OK, or a double-click, turns
 * the selected string back into Select_CharactorNo and returns DialogResult.OK. Cancel returns
 * DialogResult.Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Lists the logos in the logo folder and returns the chosen one in Select_CharactorNo. Logo n
    /// is the file "0x" + n in hex + ".txt" and is written "@L[nn]" in decimal.
    /// </summary>
    public partial class Form_LogoList : Form
    {
        private Form1 f1;
        public int Select_CharactorNo;

        public Form_LogoList(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_LogoList_Load(object sender, EventArgs e)
        {
            string folder = Path.Combine(Application.StartupPath, Settings.Default.FolderDefoLogo);
            // With no folder the list stays empty, and OK then does nothing.
            if (!Directory.Exists(folder)) return;
            foreach (string file in Directory.GetFiles(folder, "0x*.txt"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                try
                {
                    // "0x1A" gives 26. A suffix that is not hex throws, and the empty catch skips
                    // that file.
                    int no = Convert.ToInt32(name.Substring(2), 16);
                    // Padding to two digits makes the text sort below match numeric order: "05"
                    // comes before "26".
                    if (no < 100) listBox_Logo.Items.Add(no.ToString("00"));
                }
                catch
                {
                }
            }
            listBox_Logo.Sorted = true;
            if (0 < listBox_Logo.Items.Count) listBox_Logo.SelectedIndex = 0;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog stays open and no number is set.
            if (listBox_Logo.SelectedItem == null) return;
            Select_CharactorNo = int.Parse(listBox_Logo.SelectedItem.ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
