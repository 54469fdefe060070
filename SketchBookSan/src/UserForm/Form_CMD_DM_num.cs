using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Picks the DataMatrix symbol size. DMX and DMY are the columns and rows, e.g. "24" and "24".
    /// </summary>
    public partial class Form_CMD_DM_num : Form
    {
        public string DMX = "";
        public string DMY = "";

        public Form_CMD_DM_num()
        {
            InitializeComponent();
        }

        private void Form_CMD_DM_num_Load(object sender, EventArgs e)
        {
            // Stored values such as "24.00" are read as 24; an unreadable value keeps 24x24.
            int dmX = 24;
            int dmY = 24;
            try
            {
                dmX = (int)double.Parse(DMX);
                dmY = (int)double.Parse(DMY);
            }
            catch
            {
            }
            comboBox_DM.SelectedItem = dmX.ToString() + "x" + dmY.ToString();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            if (comboBox_DM.SelectedItem != null)
            {
                string[] size = comboBox_DM.SelectedItem.ToString().Split('x');
                DMX = size[0];
                DMY = size[1];
            }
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
