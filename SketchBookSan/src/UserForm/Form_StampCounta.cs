/*
 * Reads the current counter once at load and shows it in the label and the text box. The dialog
 * ends with OK after Set or Clear and with Cancel otherwise, so the caller can test DialogResult.
 */
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The controller's stamp counter (MbInfomation.stampFileDonNumber): set it ("@@setstamp",
    /// eight hex digits like the other counters) or clear it ("@@CLEARSTAMP").
    /// </summary>
    public partial class Form_StampCounta : Form
    {
        private Form1 f1;

        public Form_StampCounta(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_StampCounta_Load(object sender, EventArgs e)
        {
            label_Now.Text = f1.user.mbInfomation.stampFileDonNumber.ToString();
            textBox_Counta.Text = label_Now.Text;
        }

        private void button_Set_Click(object sender, EventArgs e)
        {
            uint num;
            // The text must parse as a decimal uint (0 to 4294967295). Otherwise the click does
            // nothing and the dialog stays open. For example, 255 is sent as "000000FF".
            if (!uint.TryParse(textBox_Counta.Text, out num)) return;
            f1.user.SetStampFileCounta(num.ToString("X8"));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            f1.user.ClearStampFileCounta();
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
