/*
 * Fills the list from the CSV header and keeps the saved language selectable even when the file is
 * missing or lacks it. The choice is written to the settings only on OK, and Cancel leaves them
 * untouched.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Chooses Settings.Langage among the language columns named in the header of
    /// Lang\LangMain.csv (Shift_JIS; cell 0 is the number column). It applies at the next start.
    /// </summary>
    public partial class Form_setting_Langage : Form
    {
        private Form1 f1;

        public Form_setting_Langage(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_setting_Langage_Load(object sender, EventArgs e)
        {
            string path = Path.Combine(Path.Combine(Application.StartupPath, "Lang"), "LangMain.csv");
            if (File.Exists(path))
            {
                string text = File.ReadAllText(path, Encoding.GetEncoding("Shift_JIS"));
                // Only the first line is used. For a header "No,Japanese,English" the cells are
                // No, Japanese and English, and the loop below starts at index 1, giving Japanese
                // and English.
                string[] lang = text.Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(',');
                for (int i = 1; i < lang.Length; i++)
                {
                    if (lang[i] != "") comboBox_Langage.Items.Add(lang[i]);
                }
            }
            // Adding the saved value when it is absent lets the next line select it, so OK never
            // saves a null selection.
            if (!comboBox_Langage.Items.Contains(Settings.Default.Langage))
            {
                comboBox_Langage.Items.Add(Settings.Default.Langage);
            }
            comboBox_Langage.SelectedItem = Settings.Default.Langage;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Settings.Default.Langage = (string)comboBox_Langage.SelectedItem;
            Settings.Default.Save();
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
