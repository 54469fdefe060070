/*
 * Fills the local-name and English-name lists from the installed font families in the same order,
 * so an index means the same family in both lists. The style list comes from the names of
 * FontStyle. OK saves all three texts to Settings and persists them, while Cancel leaves Settings
 * as it was.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The PC font used for marking text with PC fonts: Settings.PcFontName (local name),
    /// PcFontNameEnglish (English name) and PcFontStyle.
    /// </summary>
    public partial class Form_setting_AppFont : Form
    {
        private Form1 f1;

        public Form_setting_AppFont(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_setting_AppFont_Load(object sender, EventArgs e)
        {
            using (InstalledFontCollection ifc = new InstalledFontCollection())
            {
                foreach (FontFamily ff in ifc.Families)
                {
                    comboBox_PcFontName.Items.Add(ff.Name);
                    // Language id 1033 is US English; adding both names in the same pass keeps the
                    // two lists index-aligned, which the selection handler below relies on.
                    comboBox_PcFontNameEnglish.Items.Add(ff.GetName(1033));
                }
            }
            // Both names are set as text, so a saved name that is not among the installed families
            // still shows.
            comboBox_PcFontName.Text = Settings.Default.PcFontName;
            comboBox_PcFontNameEnglish.Text = Settings.Default.PcFontNameEnglish;
            comboBox_PcFontStyle.Items.AddRange(Enum.GetNames(typeof(FontStyle)));
            comboBox_PcFontStyle.Text = Settings.Default.PcFontStyle;
        }

        /// <summary>
        /// Picking a local name also fills in that family's English name.
        /// </summary>
        private void comboBox_PcFontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Typed text that matches no item gives index -1, which clears the English selection.
            comboBox_PcFontNameEnglish.SelectedIndex = comboBox_PcFontName.SelectedIndex;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // The texts are saved as they stand, without checking them against the lists.
            Settings.Default.PcFontName = comboBox_PcFontName.Text;
            Settings.Default.PcFontNameEnglish = comboBox_PcFontNameEnglish.Text;
            Settings.Default.PcFontStyle = comboBox_PcFontStyle.Text;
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
