/*
 * Load turns the tab-separated list into grid rows and selects the saved user. OK rebuilds the
 * list from the rows in order, takes the cursor row's rights as the level, and saves these along
 * with the start-password flag. Cancel changes no setting.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The operators (Settings.UserList: one "name,password,field,marking" entry per user,
    /// tab-separated) and which one is in use (Settings.UserNumber). The chosen user's rights go to
    /// Settings.UserLevel as "1,field,marking", the form User.SetUserLevel reads at start; with no
    /// user the level is "" (administrator).
    /// </summary>
    public partial class Form_setting_UserList : Form
    {
        public Form_setting_UserList()
        {
            InitializeComponent();
        }

        private void Form_setting_UserList_Load(object sender, EventArgs e)
        {
            dataGridView_User.Columns.Add("Name", "Name");
            dataGridView_User.Columns.Add("Password", "Password");
            dataGridView_User.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "Field", HeaderText = "Edit" });
            dataGridView_User.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "Marking", HeaderText = "Marking" });
            foreach (string u in Settings.Default.UserList.Split('\t'))
            {
                string[] sp = u.Split(',');
                // Entries that do not split into exactly four parts are skipped, which also drops
                // the single empty entry an empty list gives. Any flag text other than "False"
                // loads as checked.
                if (sp.Length == 4) dataGridView_User.Rows.Add(sp[0], sp[1], sp[2] != "False", sp[3] != "False");
            }
            // Rows.Count includes the empty add-row, so with three users the count is 4 and only
            // UserNumber 0 to 2 moves the cursor.
            if (Settings.Default.UserNumber < dataGridView_User.Rows.Count - 1)
            {
                dataGridView_User.CurrentCell = dataGridView_User.Rows[Settings.Default.UserNumber].Cells[0];
            }
            checkBox_StartPasswors.Checked = Settings.Default.StartPasswors;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so the values read below include it.
            dataGridView_User.EndEdit();
            string list = "";
            string level = "";
            int n = 0;
            // With no current row, or with the cursor on the add-row, the first user is taken.
            int cur = (dataGridView_User.CurrentRow != null && !dataGridView_User.CurrentRow.IsNewRow) ? dataGridView_User.CurrentRow.Index : 0;
            foreach (DataGridViewRow r in dataGridView_User.Rows)
            {
                if (r.IsNewRow) continue;
                // An unchecked or never-touched box holds false or null, and both are written as
                // False.
                string field = (r.Cells[2].Value is bool && (bool)r.Cells[2].Value) ? "True" : "False";
                string marking = (r.Cells[3].Value is bool && (bool)r.Cells[3].Value) ? "True" : "False";
                list += ((n == 0) ? "" : "\t") + r.Cells[0].Value + "," + r.Cells[1].Value + "," + field + "," + marking;
                if (r.Index == cur)
                {
                    level = "1," + field + "," + marking;
                    // n counts only saved rows, so it is the user's place in the rebuilt list. For
                    // example, the cursor on the second of two users, with Edit checked and
                    // Marking not, gives level "1,True,False" and UserNumber 1. With no users,
                    // level stays "" and UserNumber is not changed.
                    Settings.Default.UserNumber = n;
                }
                n++;
            }
            Settings.Default.UserList = list;
            Settings.Default.UserLevel = level;
            Settings.Default.StartPasswors = checkBox_StartPasswors.Checked;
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
