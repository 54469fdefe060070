/*
 * Edits chosen lines of the controller's parameter text in six grids, one per tab. Load splits the
 * text on CRLF and fills each grid with its line numbers and their current text. It then selects
 * the tab named in tab_Page, which the caller sets before showing the form. OK splits the current
 * text again, writes every grid's edited cells back into their line slots and joins them. It sends
 * the result through UpdateParameterDone only when something changed. Cancel drops all edits.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// The controller's parameters (param.csv, held in user.DALDARIX_parameter_Text), one tab per
    /// group of lines. OK writes the changed text to the controller through
    /// Form1.UpdateParameterDone.
    /// </summary>
    public partial class Form_Setting_Setting : Form
    {
        private Form1 f1;
        public string tab_Page = "";

        public Form_Setting_Setting(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_Setting_Setting_Load(object sender, EventArgs e)
        {
            string text = f1.user.DALDARIX_parameter_Text;
            FillParamGrid(dataGridView_settin, text, new int[] { User._Para_Pulse, User._Para_Length, User._Para_OrgPos, User._Para_MotorDir, User._Para_HomeDir, User._Para_Acccel, User._Para_Velo, User._Para_LswLogic });
            FillParamGrid(dataGridView_Com, text, new int[] { User._Para_Rs232 });
            FillParamGrid(dataGridView_Propety, text, new int[] { User._Para_StampPower, User._Para_StampTime, User._Para_StampSpeed, User._Para_FontSetting });
            FillParamGrid(dataGridView_calender, text, CalenderLines);
            FillParamGrid(dataGridView_MachineType, text, new int[] { User._Para_Name });
            FillParamGrid(dataGridView_Cylinder, text, new int[] { User._Para_Rotary });
            // tab_Page is matched against the TabPage Name, such as "tabPage_Com". An empty or
            // unknown name leaves the first tab selected.
            if (tabControl_Setting.TabPages.ContainsKey(tab_Page))
            {
                tabControl_Setting.SelectedTab = tabControl_Setting.TabPages[tab_Page];
            }
        }

        internal static readonly int[] CalenderLines = { User._Para_CalendrMonth, User._Para_CalenderYear, User._Para_CalenderDay, User._Para_CalenderShift, User._Para_CalendrHour };

        /// <summary>
        /// One grid row per parameter line: its number and its text, which can be edited.
        /// </summary>
        internal static void FillParamGrid(DataGridView dgv, string paramText, int[] lineNo)
        {
            // StringSplitOptions.None keeps empty lines, so array index n stays parameter line n.
            string[] lines = paramText.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            dgv.Columns.Add("No", "No");
            dgv.Columns.Add("Data", "Data");
            // The No cell must stay unedited because ApplyParamGrid parses it as the line index to
            // write.
            dgv.Columns[0].ReadOnly = true;
            dgv.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (int n in lineNo)
            {
                // A line number past the end of the text shows an empty Data cell.
                dgv.Rows.Add(n.ToString(), (n < lines.Length) ? lines[n] : "");
            }
        }

        /// <summary>
        /// Puts the grid's lines back into the parameter text lines.
        /// </summary>
        internal static void ApplyParamGrid(DataGridView dgv, string[] lines)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // Cells[0] holds the string written by FillParamGrid, so it parses back to the
                // line index.
                int n = int.Parse((string)r.Cells[0].Value);
                // A cleared cell is null and is stored as an empty string. Rows past the end of
                // the text are not written, so no lines are appended.
                if (n < lines.Length) lines[n] = (r.Cells[1].Value ?? "").ToString();
            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            string text = f1.user.DALDARIX_parameter_Text;
            // The text is split again here, so edits apply to the current parameter text rather
            // than to a copy taken at Load.
            string[] lines = text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (DataGridView dgv in new DataGridView[] { dataGridView_settin, dataGridView_Com, dataGridView_Propety, dataGridView_calender, dataGridView_MachineType, dataGridView_Cylinder })
            {
                // If a line number appears in more than one grid, the grid later in this array
                // wins.
                ApplyParamGrid(dgv, lines);
            }
            string newText = string.Join("\r\n", lines);
            // When the text is unchanged, nothing is sent to the controller.
            if (newText != text)
            {
                f1.UpdateParameterDone(newText);
            }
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
