/*
 * Shows a dialog for choosing a font folder from the list returned by f1.uf.MakeFontListDounLoad,
 * plus one of the preset entries in comboBox_DALDARIX. On OK it sets the public fields
 * SaveFontFolder and ReadFontName and closes with DialogResult.OK; Cancel closes without touching
 * them. Load fills the folder list and selects the first preset. The make-folder button asks for a
 * name, creates that folder under DirectoryUtils.UserFontFolder and refills the list.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    public partial class Form_Font_DownLoad : Form
    {
        /// <summary>
        /// Set only by a successful OK; otherwise it keeps its initial empty value.
        /// </summary>
        public string SaveFontFolder = "";
        public string ReadFontName = "";
        Form1 f1;


        public Form_Font_DownLoad(Form1 F1)
        {
            string saveText = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = saveText;
            InitializeComponent();
            f1 = F1;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // The path is relative to the start folder. For example, a folder named "A" gives
                // "Font\\Userfont\\A" (Settings.FolderDefoFontUserfont).
                SaveFontFolder = Properties.Settings.Default.FolderDefoFontUserfont + "\\" + comboBox_FontName.SelectedItem.ToString();
                // With no folder selected, SelectedItem is null and ToString throws, so the catch
                // shows the warning and the dialog stays open.
                ReadFontName = comboBox_DALDARIX.SelectedItem.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch
            {
                MessageBox.Show(User.MESS_Comment[73], "War", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Form_Font_DownLoad_Load(object sender, EventArgs e)
        {
            MakeComboboxFontList();
            // Index 0 needs at least one preset item, so the OK path normally finds a DALDARIX
            // selection.
            comboBox_DALDARIX.SelectedIndex = 0;
        }

        private void MakeComboboxFontList()
        {//フォントファイル名をコンボボックスに登録する
            // Called outside the try, so an exception from the list builder reaches the caller,
            // which is Load or the make-folder button.
            string[] strFontList = f1.uf.MakeFontListDounLoad();
            try
            {
                //コンボボックスのアイテムをクリアする
                comboBox_FontName.Items.Clear();
                //フォントファイル名をコンボボックスに登録する。
                for (int ii = 0; ii < strFontList.Length; ii++)
                {
                    // The list is cleared first, so refilling after a new folder is made does not
                    // duplicate entries.
                    comboBox_FontName.Items.Add(strFontList[ii]);
                }
            }
            catch
            {
            }
        }

        private void button_MakeFontFolder_Click(object sender, EventArgs e)
        {
            Form_setting_General f1 = new Form_setting_General();
            f1.StartPosition = FormStartPosition.CenterParent;
            this.AddOwnedForm(f1);
            f1.Text = "New Font Name";
            f1.Label_1 = "New Font Name ";
            f1.TextBos_1 = "";
            this.AddOwnedForm(f1);
            if (f1.ShowDialog() == DialogResult.OK)
            {
                // An empty name creates nothing.
                if (f1.TextBos_1 == "") { return; }
                DirectoryUtils.SafeCreateDirectory(Path.Combine(DirectoryUtils.UserFontFolder, f1.TextBos_1));
                MakeComboboxFontList();

            }
            f1.Dispose();

        }

    }
}
