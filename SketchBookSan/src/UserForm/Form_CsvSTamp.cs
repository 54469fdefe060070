/*
 * Shows a CSV file in a grid and sends its rows, one at a time, into Form1's insert fields. The
 * file path and the last row sent are stored in application settings, so reopening the form
 * reloads both. StartMarking sends the first row, sets Form1's run flags and starts timer_Csv.
 * Each tick checks the signal flag that Form1 raises. If it is set, the tick clears it and sends
 * the row at f1.RunIndex as it stands then. StopMarking undoes the flags and unlocks the buttons;
 * the Stop button, the end of the rows and closing the form all call it.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// CSV batch marking: each CSV row gives the insert fields 1..n of one piece. The row at
    /// Form1.RunIndex is sent at start, and each time Form1 raises CsvMarkingSendTimingF (a marking
    /// has begun) the next row is sent, until the rows run out.
    /// </summary>
    public partial class Form_CsvSTamp : Form
    {
        private Form1 f1;
        /// <summary>
        /// Replaced with a new table on each load, with columns named "1", "2", … and bound to the
        /// grid.
        /// </summary>
        private DataTable dtCsv = new DataTable();

        public Form_CsvSTamp(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_CsvSTamp_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.GhostWhite;
            // The last file and row are offered again.
            if (Settings.Default.UsingCsvFileName != "" && File.Exists(Settings.Default.UsingCsvFileName))
            {
                LoadCsvFile(Settings.Default.UsingCsvFileName);
            }
        }

        private void Form_CsvSTamp_Shown(object sender, EventArgs e)
        {
            // A stored line outside the loaded rows, or any line when no file was loaded, is
            // ignored by SelectRow's range check.
            SelectRow(Settings.Default.UsingCsvFile_Line);
        }

        /// <summary>
        /// Reads the file as Shift_JIS, one grid row per non-empty line, one column per field.
        /// </summary>
        private void LoadCsvFile(string path)
        {
            string[] lines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
            dtCsv = new DataTable();
            foreach (string line in lines)
            {
                if (line == "") continue;
                // Fields are split at every comma, and quote marks stay as plain text.
                string[] cols = line.Split(',');
                // Columns grow to fit the widest line, capped at InsertMaxBarcode, and fields
                // beyond the cap are dropped. Example: a 3-field line followed by a 5-field line
                // gives 5 columns, and the first row's cells 4 and 5 stay DBNull, which later
                // sends as "".
                while (dtCsv.Columns.Count < cols.Length && dtCsv.Columns.Count < PcBarCode.InsertMaxBarcode)
                {
                    dtCsv.Columns.Add((dtCsv.Columns.Count + 1).ToString());
                }
                DataRow dr = dtCsv.NewRow();
                for (int i = 0; i < cols.Length && i < dtCsv.Columns.Count; i++) dr[i] = cols[i];
                dtCsv.Rows.Add(dr);
            }
            dataGridView_Csv.DataSource = dtCsv;
            label_FileName.Text = Path.GetFileName(path);
            // Remembered so that the next Load reopens this file.
            Settings.Default.UsingCsvFileName = path;
            Settings.Default.Save();
        }

        private void SelectRow(int row)
        {
            // Also covers a negative stored line and an empty table.
            if (row < 0 || dtCsv.Rows.Count <= row) return;
            dataGridView_Csv.ClearSelection();
            dataGridView_Csv.Rows[row].Selected = true;
            dataGridView_Csv.FirstDisplayedScrollingRowIndex = row;
            // Shows a one-based position, for example row 0 of 12 as "1 / 12".
            label_Row.Text = (row + 1).ToString() + " / " + dtCsv.Rows.Count.ToString();
        }

        /// <summary>
        /// Copies row's fields into the insert fields (the rest become "") and sends them all.
        /// </summary>
        private void SetInsertRow(int row)
        {
            for (int i = 0; i < PcBarCode.InsertMaxBarcode; i++)
            {
                // The field count is fixed at InsertMaxBarcode whatever the CSV width, so fields
                // left over from an earlier, wider row are cleared.
                f1.user.pcBarCode.InsertData[i] = (i < dtCsv.Columns.Count) ? dtCsv.Rows[row][i].ToString() : "";
            }
            f1.user.At_CmdInsertAll();
            SelectRow(row);
            // Saving the row after sending lets a reopened form select the last row that was sent.
            Settings.Default.UsingCsvFile_Line = row;
            Settings.Default.Save();
        }

        /// <summary>
        /// Starts the run at the selected row (the first row when none is selected).
        /// </summary>
        private void StartMarking()
        {
            if (dtCsv.Rows.Count == 0) return;
            int row = (dataGridView_Csv.SelectedRows.Count > 0) ? dataGridView_Csv.SelectedRows[0].Index : 0;
            f1.RunIndex = row;
            // A leftover raised flag is cleared so that the first tick does not send again at
            // once.
            f1.CsvMarkingSendTimingF = false;
            SetInsertRow(row);
            f1.CsvMarkingF = true;
            if (Settings.Default.SampMode == "PC")
            {
                f1.Csv_PC_ModeF_Ready = Form1.Csv_PC_ModeF.Run;
            }
            // Open stays locked during a run so that dtCsv cannot be replaced under the timer.
            button_Start.Enabled = false;
            button_Open.Enabled = false;
            timer_Csv.Start();
        }

        private void StopMarking()
        {
            // The timer stops before the flags are cleared, so no tick acts on a run that has
            // ended.
            timer_Csv.Stop();
            f1.CsvMarkingF = false;
            f1.CsvMarkingSendTimingF = false;
            if (Settings.Default.SampMode == "PC")
            {
                f1.Csv_PC_ModeF_Ready = Form1.Csv_PC_ModeF.Ready;
            }
            button_Start.Enabled = true;
            button_Open.Enabled = true;
        }

        private void timer_Csv_Tick(object sender, EventArgs e)
        {
            if (!f1.CsvMarkingSendTimingF) return;
            f1.CsvMarkingSendTimingF = false;
            // Example: with 12 rows, a RunIndex of 12 ends the run and shows the end message.
            if (f1.RunIndex < dtCsv.Rows.Count)
            {
                SetInsertRow(f1.RunIndex);
            }
            else
            {
                StopMarking();
                MessageBox.Show("CSV END", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void button_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "CSV File |*.csv";
                ofd.InitialDirectory = Environment.CurrentDirectory + "\\" + Settings.Default.FolderDefoCsvStampFile;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    LoadCsvFile(ofd.FileName);
                    // A newly opened file starts at row 0. The stored line changes only when a row
                    // is sent.
                    SelectRow(0);
                }
            }
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            StartMarking();
        }

        private void button_Stop_Click(object sender, EventArgs e)
        {
            StopMarking();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_CsvSTamp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs even when no run is active, which resets Form1's CSV flags before the form
            // closes.
            StopMarking();
            f1.saveDialogPosition("CSV", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
            f1.FormCSVOpendF = false;
            f1.BarcodeModeClose();
        }
    }
}
