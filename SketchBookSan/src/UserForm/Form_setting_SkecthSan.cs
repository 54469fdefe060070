/*
 * Load copies each saved setting into its control, pulling values that fall outside the lists back
 * into range. OK writes every control back and saves, while Cancel saves nothing. Font size is
 * stored as a letter and zoom step as a list position, so the arrays here fix what each stored
 * value means.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Settings of this program: marking mode (MB/PC), start screen, parameter reading at start,
    /// view swipe, grid font size, zoom step and barcode options.
    /// </summary>
    public partial class Form_setting_SkecthSan : Form
    {
        private Form1 f1;
        /// <summary>
        /// Stored values of DashBoardFontSize. A value's position here is its list index, so
        /// reordering changes what saved settings select.
        /// </summary>
        private static readonly string[] FontSizes = { "S", "M", "B" };

        public Form_setting_SkecthSan(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_setting_SkecthSan_Load(object sender, EventArgs e)
        {
            comboBox_SampMode.Items.AddRange(new object[] { "MB", "PC" });
            // A saved mode other than MB or PC leaves nothing selected, and OK then keeps the old
            // value.
            comboBox_SampMode.SelectedItem = Settings.Default.SampMode;
            comboBox_DashBoardFontSize.Items.AddRange(FontSizes);
            // An unknown size gives IndexOf -1, which is raised to 0, so it shows as S.
            comboBox_DashBoardFontSize.SelectedIndex = Math.Max(0, Array.IndexOf(FontSizes, Settings.Default.DashBoardFontSize));
            comboBox_BmpZoomSize.Items.AddRange(new object[] { "1.1", "1.2", "1.3" });
            // Clamped to 0..2: a stored 5 shows 1.3 (index 2), and a stored -1 shows 1.1.
            comboBox_BmpZoomSize.SelectedIndex = Math.Min(2, Math.Max(0, Settings.Default.BmpZoomSize));
            checkBox_StarScreen.Checked = Settings.Default.StarScreen;
            checkBox_StartToolUpdate.Checked = Settings.Default.StartToolUpdate;
            checkBox_UseParamLatestRead.Checked = Settings.Default.UseParamLatestRead;
            checkBox_StampViewSwipe.Checked = Settings.Default.StampViewSwipe;
            // Kept as a string, so any text other than "True" reads as unchecked.
            checkBox_BaecodeDispSquare.Checked = Settings.Default.BaecodeDispSquare == "True";
            checkBox_BarCodeClearWhenStampEnd.Checked = Settings.Default.BarCodeClearWhenStampEnd;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (comboBox_SampMode.SelectedItem != null) Settings.Default.SampMode = (string)comboBox_SampMode.SelectedItem;
            Settings.Default.DashBoardFontSize = FontSizes[comboBox_DashBoardFontSize.SelectedIndex];
            Settings.Default.BmpZoomSize = comboBox_BmpZoomSize.SelectedIndex;
            Settings.Default.StarScreen = checkBox_StarScreen.Checked;
            Settings.Default.StartToolUpdate = checkBox_StartToolUpdate.Checked;
            Settings.Default.UseParamLatestRead = checkBox_UseParamLatestRead.Checked;
            Settings.Default.StampViewSwipe = checkBox_StampViewSwipe.Checked;
            // Written back as the same "True"/"False" text that Load compares against.
            Settings.Default.BaecodeDispSquare = checkBox_BaecodeDispSquare.Checked ? "True" : "False";
            Settings.Default.BarCodeClearWhenStampEnd = checkBox_BarCodeClearWhenStampEnd.Checked;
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
