using System;
using System.Drawing;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// A message box with an icon and the message Mess; OK or Cancel.
    /// </summary>
    public partial class MessageBoxU : Form
    {
        public enum Icon2 { Information, Question, Warning, Error }
        public Icon2 icon = Icon2.Information;
        public string Mess = "";

        public MessageBoxU()
        {
            InitializeComponent();
        }

        private void MessageBoxU_Load(object sender, EventArgs e)
        {
            label_Mess.Text = Mess;
            switch (icon)
            {
                case Icon2.Question:
                    pictureBox_Icon.Image = SystemIcons.Question.ToBitmap();
                    break;
                case Icon2.Warning:
                    pictureBox_Icon.Image = SystemIcons.Warning.ToBitmap();
                    break;
                case Icon2.Error:
                    pictureBox_Icon.Image = SystemIcons.Error.ToBitmap();
                    break;
                default:
                    pictureBox_Icon.Image = SystemIcons.Information.ToBitmap();
                    break;
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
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
