/*
 * Picks a controller font slot and a PC font folder, then starts a send or receive through f1.user
 * once its communication check passes. The lists filled at Load depend on logoMode. Changing the
 * slot selects the font folder that slot uses now. In logo mode the only slot is "L", and Receive
 * saves to FolderDefoLogo without asking. Otherwise, Receive asks Form_Font_DownLoad for the font
 * name and target folder.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The controller's font slots 1-3 (or, for logoMode, the logo slot "L"): send a PC font
    /// folder to a slot, or receive a slot into a PC folder through Form_Font_DownLoad.
    /// </summary>
    public partial class Form_FontList : Form
    {
        private Form1 f1;
        /// <summary>
        /// Set once at construction; it chooses the lists, the send path and the key under which
        /// the window position is saved.
        /// </summary>
        private bool logoMode;

        public Form_FontList(Form1 F1, bool logoMode)
        {
            InitializeComponent();
            f1 = F1;
            this.logoMode = logoMode;
        }

        private void Form_FontList_Load(object sender, EventArgs e)
        {
            if (logoMode)
            {
                comboBox_Slot.Items.Add("L");
                comboBox_Font.Items.Add("Logo");
                comboBox_Font.Enabled = false;
            }
            else
            {
                comboBox_Slot.Items.AddRange(new object[] { "1", "2", "3" });
                // A font's index in this list is also passed to PropertiesSettingUpdateUserFont
                // and start_SendFont, so the list order must stay as MakeFontList returns it.
                comboBox_Font.Items.AddRange(f1.uf.MakeFontList(false));
            }
            // Setting the index raises SelectedIndexChanged, which selects the matching font at
            // once.
            comboBox_Slot.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the folder the chosen slot uses now (Settings.FolderUseFont1..3).
        /// </summary>
        private void comboBox_Slot_SelectedIndexChanged(object sender, EventArgs e)
        {
            string use = "";
            switch ((string)comboBox_Slot.SelectedItem)
            {
                case "1": use = Settings.Default.FolderUseFont1; break;
                case "2": use = Settings.Default.FolderUseFont2; break;
                case "3": use = Settings.Default.FolderUseFont3; break;
                // Reached for "L", which selects the single "Logo" entry.
                default: comboBox_Font.SelectedIndex = 0; return;
            }
            // Only the last folder name is matched, for example "C:\Fonts\Gothic" gives "Gothic".
            // With no match, IndexOf returns -1, nothing is selected, and Send then does nothing.
            string[] sp = use.Split('\\');
            comboBox_Font.SelectedIndex = comboBox_Font.Items.IndexOf(sp[sp.Length - 1]);
        }

        private void button_Send_Click(object sender, EventArgs e)
        {
            if (comboBox_Font.SelectedIndex < 0 || !f1.user.ComimucationCheck()) return;
            string slot = (string)comboBox_Slot.SelectedItem;
            if (!logoMode)
            {
                // The slot's folder setting is updated before sending, except in logo mode.
                f1.PropertiesSettingUpdateUserFont(comboBox_Font.SelectedIndex, slot);
            }
            f1.user.sendFontDefaultFlag = UserTool.User.SendFontDefault.Apri;
            f1.user.sendFonrClear = UserTool.User.SendFonrClear.Disable;
            f1.user.start_SendFont((string)comboBox_Font.SelectedItem, comboBox_Font.SelectedIndex, slot);
        }

        private void button_Receive_Click(object sender, EventArgs e)
        {
            if (!f1.user.ComimucationCheck()) return;
            if (logoMode)
            {
                f1.user.start_recvFont("L", Settings.Default.FolderDefoLogo);
                return;
            }
            using (Form_Font_DownLoad f = new Form_Font_DownLoad(f1))
            {
                f.StartPosition = FormStartPosition.CenterParent;
                // Owned by this form so the dialog stays with it while open.
                AddOwnedForm(f);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // A receive starts only when the dialog returns OK.
                    f1.user.start_recvFont(f.ReadFontName, f.SaveFontFolder);
                }
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_FontList_FormClosing(object sender, FormClosingEventArgs e)
        {
            f1.saveDialogPosition(logoMode ? "logoTool" : "fontEdit", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
        }
    }
}
