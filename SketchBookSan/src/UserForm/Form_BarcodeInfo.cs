/*
 * Copies f1.user.mbInfomation.Insert into a read-only grid with one numbered row per entry and
 * polls that array every 500 ms. The rows are built once on Load, and each tick rewrites only the
 * cells that changed. Clear resets the inserts through f1.user, and the next tick shows the
 * result. Closing stops the timer and saves the window geometry.
 */
using System;
using System.Windows.Forms;
using SketchBookSan.UserTool;

namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Shows the insert fields as the controller reports them (MbInfomation.Insert, filled by the
    /// status poll), for a scanner that feeds the controller directly.
    /// </summary>
    public partial class Form_BarcodeInfo : Form
    {
        private Form1 f1;

        public Form_BarcodeInfo(Form1 F1)
        {
            InitializeComponent();
            f1 = F1;
        }

        private void Form_BarcodeInfo_Load(object sender, EventArgs e)
        {
            dataGridView_Insert.Columns.Add("No", "No");
            dataGridView_Insert.Columns.Add("Data", "Data");
            dataGridView_Insert.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // The row count is fixed here, and UpdateView indexes Rows[i] over the same array, so
            // Insert.Length must not grow while the form is open.
            for (int i = 0; i < f1.user.mbInfomation.Insert.Length; i++)
            {
                dataGridView_Insert.Rows.Add((i + 1).ToString(), "");
            }
            UpdateView();
            timer_Info.Start();
        }

        private void UpdateView()
        {
            for (int i = 0; i < f1.user.mbInfomation.Insert.Length; i++)
            {
                // A null entry shows as an empty cell.
                string s = f1.user.mbInfomation.Insert[i] ?? "";
                // Comparing first skips writing unchanged cells on every tick.
                if (dataGridView_Insert.Rows[i].Cells[1].Value as string != s)
                {
                    dataGridView_Insert.Rows[i].Cells[1].Value = s;
                }
            }
        }

        private void timer_Info_Tick(object sender, EventArgs e)
        {
            UpdateView();
        }

        private void button_Clear_Click(object sender, EventArgs e)
        {
            f1.user.set_ResetInsert();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_BarcodeInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_Info.Stop();
            f1.saveDialogPosition("directBarcodeScan", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
        }
    }
}
