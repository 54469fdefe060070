/*
 * Shows log lines in a Date/Data grid backed by the DataTable tbLog, always padded to at least
 * DataGridDammyRaw rows. Lines come either from a CSV file read as Shift_JIS or from a device read
 * started through f1.user.LogFileRead. For a device read, the timer polls
 * f1.user.comicattionStatus, then splits DALDARIX_LogData, drops its first line and passes the
 * rest to SetDataGridView. SetDataGridView also rebuilds LogText, which the save item writes out.
 * One Click handler serves all four menu items by switching on the item's Name. The timer also
 * enables the device items according to the connection state and the user level.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using SketchBookSan.UserTool;
using System.Drawing;
using System.Text;

namespace SketchBookSan.UserForm
{
    public partial class Form_Loging : Form
    {
        /// <summary>
        /// Computed once for the type from a temporary form's horizontal DPI; at 144 dpi this gives
        /// 1.5, so the Date column becomes 150 px wide.
        /// </summary>
        private static readonly float DpiScale = new System.Windows.Forms.Form().CreateGraphics().DpiX / 96f;
        private enum timerSta : Int16 { Non, Read, SerialRead, Err }
        /// <summary>
        /// Read means a device log read has been requested and the timer should collect it;
        /// SetDataGridView and the timer set it back to Non.
        /// </summary>
        private timerSta tSTA;
        /// <summary>
        /// Public and static, so every instance shares this minimum row count.
        /// </summary>
        public static int DataGridDammyRaw = 30;
        private Form1 f1 = new Form1();
        /// <summary>
        /// Holds the lines last shown by SetDataGridView, each followed by CRLF; it stays null
        /// until the first call.
        /// </summary>
        private string LogText;
        private DataTable tbLog = new System.Data.DataTable();
        public Form_Loging(Form1 F1)
        {
            string saveText = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = saveText;
            InitializeComponent();
            // Scaling by DpiScale keeps the Date column's width in proportion on high-DPI
            // displays.
            dataGridView1.Columns["Date"].Width = (int)(100 * DpiScale);
            tbLog.Columns.Add("Date");
            tbLog.Columns.Add("Data");
            // Binding the grid columns by name makes the Date and Data fields of each table row
            // land in the matching columns.
            dataGridView1.Columns["Date"].DataPropertyName = tbLog.Columns["Date"].ColumnName;
            dataGridView1.Columns["Data"].DataPropertyName = tbLog.Columns["Data"].ColumnName;
            f1 = F1;
            tSTA = timerSta.Non;
        }

        private void Form_Loging_Load(object sender, EventArgs e)
        {
            // Starts from a blank grid, which also empties f1.user.DALDARIX_LogData.
            MakeDummyDatag();
            //タイマー開始
            timer1.Start();
            // Users at the Disable level cannot clear the log; each timer tick applies the same
            // rule again.
            if (f1.user.userLevelMarking == User.UserLevel.Disable)
            { loggingClearToolStripMenuItem.Enabled = false; }
            else
            { loggingClearToolStripMenuItem.Enabled = true; }
        }

        /// <summary>
        /// Builds a new table of DataGridDammyRaw empty rows, replaces tbLog with it and rebinds
        /// the grid. It also empties DALDARIX_LogData, so a later device read starts from an empty
        /// buffer.
        /// </summary>
        private void MakeDummyDatag()
        {
            DataTable tbTemp = new System.Data.DataTable();

            tbTemp.Columns.Add("Date");
            tbTemp.Columns.Add("Data");
            dataGridView1.Columns["Date"].DataPropertyName = tbTemp.Columns["Date"].ColumnName;
            dataGridView1.Columns["Data"].DataPropertyName = tbTemp.Columns["Data"].ColumnName;
            for (int ii = 0; ii < DataGridDammyRaw; ii++)
            {
                tbTemp.Rows.Add(new object[] { "", "" });
            }

            tbLog.Clear();
            tbLog = tbTemp;
            dataGridView1.DataSource = tbLog;
            f1.user.DALDARIX_LogData = "";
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

        private void loadLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Designer wires all four menu items to this handler, so sender is always one of
            // them.
            ToolStripMenuItem tItem = (ToolStripMenuItem)sender;

            // Dispatch depends on the Name strings set in the Designer; a renamed item falls
            // through to default and does nothing.
            switch (tItem.Name)
            {
                case "loadLToolStripMenuItem":
                    {
                        OpenFileDialog odg = new OpenFileDialog();
                        odg.FileName = "LogData.csv";
                        try
                        {
                            // Opens in the last folder used if one was saved, and otherwise in the
                            // default log folder under the current directory.
                            if (Properties.Settings.Default.FolderOS_LogStampFile == "") { odg.InitialDirectory = Environment.CurrentDirectory + "\\" + Properties.Settings.Default.FolderDefoLogStampFile; }
                            else { odg.InitialDirectory = Properties.Settings.Default.FolderOS_LogStampFile; }
                        }
                        catch
                        {
                            odg.InitialDirectory = Environment.CurrentDirectory + "\\" + Properties.Settings.Default.FolderDefoLogStampFile;
                        }
                        odg.Filter = "Log Data File(*.csv)|*.csv";
                        odg.Title = "Select Open Log Data file.";
                        odg.CheckFileExists = true;
                        odg.CheckPathExists = true;
                        if (odg.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // The file is read as Shift_JIS, matching the save branch.
                                using (StreamReader sr = new StreamReader(odg.FileName, Encoding.GetEncoding("Shift_JIS")))
                                {
                                    string s = sr.ReadToEnd();
                                    sr.Close();
                                    string[] delimiter = new string[] { "\r\n" };
                                    // StringSplitOptions.None keeps empty pieces, so a file ending
                                    // in CRLF gives a final empty line. For example,
                                    // "a\tb\r\nc\r\n" becomes ["a\tb", "c", ""].
                                    string[] cols = s.Split(delimiter, StringSplitOptions.None);
                                    SetDataGridView(cols);

                                    // The folder is remembered only after the file was read and
                                    // shown without an error.
                                    Properties.Settings.Default.FolderOS_LogStampFile = Path.GetDirectoryName(odg.FileName);
                                    Properties.Settings.Default.Save();
                                }
                            }
                            catch (IOException)
                            {
                                // Only IOException is caught here; other exceptions reach the
                                // caller.
                                MessageBox.Show("Can not File Reading.", "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;

                case "saveToolStripMenuItem":
                    {
                        SaveFileDialog sdg = new SaveFileDialog();
                        sdg.FileName = "LogData.csv";
                        try
                        {
                            if (Properties.Settings.Default.FolderOS_LogStampFile == "") { sdg.InitialDirectory = Environment.CurrentDirectory + "\\" + Properties.Settings.Default.FolderDefoLogStampFile; }
                            else { sdg.InitialDirectory = Properties.Settings.Default.FolderOS_LogStampFile; }
                        }
                        catch
                        {
                            sdg.InitialDirectory = Environment.CurrentDirectory + "\\" + Properties.Settings.Default.FolderDefoLogStampFile;
                        }
                        sdg.Filter = "Log Data File(*.csv)|*.csv";
                        sdg.Title = "Log Data save";
                        sdg.OverwritePrompt = true;
                        sdg.CheckPathExists = true;

                        if (sdg.ShowDialog() == DialogResult.OK)
                        {
                            System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
                            try
                            {
                                using (StreamWriter sw = new StreamWriter(sdg.FileName, false, sjisEnc))
                                {
                                    // Writes the text as built by SetDataGridView, in the same
                                    // Shift_JIS encoding the load branch reads.
                                    sw.WriteLine(LogText);
                                }

                                Properties.Settings.Default.FolderOS_LogStampFile = Path.GetDirectoryName(sdg.FileName);
                                Properties.Settings.Default.Save();
                            }
                            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                            {
                                MessageBox.Show("Can not File Writing.", "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    break;

                case "logingDataDowLoadDToolStripMenuItem":
                    if (MessageBox.Show(User.MESS_Comment[36], "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // The result arrives asynchronously, so Read tells the timer to collect it
                        // once the status words clear.
                        f1.user.LogFileRead(true);
                        tSTA = timerSta.Read;
                    }

                    break;
                case "loggingClearToolStripMenuItem":
                    if (MessageBox.Show(User.MESS_Comment[37], "Message", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        // Blanks the grid and the shared log buffer before f1.user.FileDel is
                        // asked to remove the named file.
                        MakeDummyDatag();
                        f1.user.FileDel("3:Log.csv");
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Collects a pending device read, then updates which menu items are enabled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Waits until both status words are zero before using DALDARIX_LogData.
            if ((tSTA == timerSta.Read) && ((UInt16)f1.user.comicattionStatus[0] == 0) && ((UInt16)f1.user.comicattionStatus[1] == 0))
            {
                // Reset first, so each read is processed by only one tick.
                tSTA = timerSta.Non;
                string[] delimiter = new string[] { "\r\n" };
                string[] cols = f1.user.DALDARIX_LogData.Split(delimiter, StringSplitOptions.None);
                // Split always returns at least one element, so this length is never negative.
                // "hdr\r\nA\tB" gives two pieces and one kept line, "A\tB"; text with no CRLF
                // keeps nothing and takes the message branch.
                string[] DALDARIX_LogDataClip = new string[cols.Length - 1];
                if (DALDARIX_LogDataClip.Length == 0)
                {
                    MakeDummyDatag();

                    MessageBox.Show(User.MESS_Comment[39], "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    for (int ii = 0; ii < DALDARIX_LogDataClip.Length; ii++)
                    {
                        DALDARIX_LogDataClip[ii] = cols[ii + 1];
                    }
                    SetDataGridView(DALDARIX_LogDataClip);
                }
            }


            // Runs on every tick and follows the connection state, keeping the user-level
            // restriction made in Load.
            if (f1.user.ComimucationCheck())
            {
                loggingClearToolStripMenuItem.Enabled = (f1.user.userLevelMarking != User.UserLevel.Disable);
                logingDataDowLoadDToolStripMenuItem.Enabled = true;
            }
            else
            {
                logingDataDowLoadDToolStripMenuItem.Enabled = false;
                loggingClearToolStripMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Rebuilds tbLog and LogText from the given lines. Each line is split on tabs: the first
        /// field becomes Date and the second goes through LogHexToText as Data; any further fields
        /// are dropped. Three lines give three filled rows plus 27 blank ones, while 40 lines give
        /// 40 rows and no padding.
        /// </summary>
        private void SetDataGridView(string[] arr)
        {
            string[,] Logging = new string[arr.Length, 2];
            // Clearing the existing bound table, rather than creating a new one, keeps the same
            // DataTable bound to the grid.
            tbLog.Clear();
            LogText = "";
            for (int ii = 0; ii < arr.Length; ii++)
            {
                LogText += arr[ii] + "\r\n";
                char[] delimiterChars = { '\t' };
                string[] stArray = arr[ii].Split(delimiterChars);
                switch (stArray.Length)
                {
                    case 0:
                        Logging[ii, 0] = "";
                        Logging[ii, 1] = "";
                        break;

                    case 1:
                        // A line without a tab puts all of its text in Date and leaves Data empty.
                        Logging[ii, 0] = stArray[0];
                        Logging[ii, 1] = "";
                        break;
                    default:
                        Logging[ii, 0] = stArray[0];
                        Logging[ii, 1] = LogHexToText(stArray[1]);
                        break;
                }

                tbLog.Rows.Add(new object[] { Logging[ii, 0], Logging[ii, 1] });
            }
            if (tbLog.Rows.Count < DataGridDammyRaw)
            {
                int MaxDammy = DataGridDammyRaw - tbLog.Rows.Count;
                for (int ii = 0; ii < MaxDammy; ii++)
                {
                    tbLog.Rows.Add(new object[] { "", "" });
                }

            }
            // Also clears a pending read, whichever path called this method.
            tSTA = timerSta.Non;
            this.Refresh();
            dataGridView1.DataSource = tbLog;
        }

        /// <summary>
        /// Replaces each character below 0x20 with "L[" followed by its two-digit hex code and "]",
        /// and keeps all other characters. For example, "A\rB" becomes "AL[0D]B". A tab cannot
        /// reach this method, because the caller has already split the line on tabs.
        /// </summary>
        private string LogHexToText(string str)
        {
            string st = "";
            char[] wk = str.ToCharArray();
            for (int ii = 0; ii < wk.Length; ii++)
            {
                if (wk[ii] < 0x20)
                {
                    st = st + "L[" + ((int)wk[ii]).ToString("X2") + "]";
                }
                else
                {
                    st = st + wk[ii].ToString();
                }
            }
            return st;
        }

        // ユーザーがセルを描画するタイミングで呼ばれるイベント
        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 列ヘッダで0以上のRowIndex、つまり行ヘッダじゃないとき
            if (e.ColumnIndex < 0 && 0 <= e.RowIndex)
            {
                // 背景などの描画
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                // Graphicsオブジェクトを取得
                var g = e.Graphics;

                // 行番号を描画する範囲を作る
                var rect = e.CellBounds;

                // 行番号を描画
                TextRenderer.DrawText(
                    g,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    rect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter
                );

                // これ以上描画処理をしないことを指定
                e.Handled = true;
            }
        }
    }
}
