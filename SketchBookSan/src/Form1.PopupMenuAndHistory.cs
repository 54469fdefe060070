/*
 * Handles the main form's grid context menu, the recent-file menu, the splitter layout toggle, the
 * mouse-drag rectangle, unit conversion, and the startup files for license text and used
 * parameters. Grid commands act on userStamp.dt_Stamp at the grid's current row, and most edits
 * then redraw through UpdateStampView("def") and record the table with SetUndoDatable, so a table
 * change must come before those two calls. Copied rows are held in dr_copy, which enables the two
 * row paste items. A copied cell records its column in Dg_Copy_columName so that cell paste can
 * match columns. Parameters come first from settings, then from UsedParameter.csv, then from
 * generated defaults, and are written back to that file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Acts on context menu items by their Name, and only for the left button, so a right press
        /// only clears the selected name. Every command targets the grid's current row and cell,
        /// which are read before the name is checked.
        /// </summary>
        private void deleteToolStripMenuItem_MouseDown(object sender, MouseEventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem;
            // A sender that is not a ToolStripMenuItem ends the handler with no change.
            try
            {
                toolStripMenuItem = (ToolStripMenuItem)sender;
            }
            catch
            {
                return;
            }
            int index = this.dataGridView1.CurrentRow.Index;
            int columnIndex = this.dataGridView1.CurrentCell.ColumnIndex;
            this._ToolSripPicure_SelectName = "";
            if (e.Button == MouseButtons.Left)
            {
                this._ToolSripPicure_SelectName = toolStripMenuItem.Name;
                string name = toolStripMenuItem.Name;
                switch (name)
                {
                    // Insert runs DatagridCmdLineAdd at the current row, then redraws and takes an
                    // undo snapshot.
                    case "insertLineToolStripMenuItem":
                        // 挿入
                        this.DatagridCmdLineAdd(index);
                        this.UpdateStampView("def");
                        this.SetUndoDatable();
                        return;

                    case "deleteToolStripMenuItem":
                    case "deleteLineToolStripMenuItem":
                        {
                            // 行消去
                            DataTable dataTable = userStamp.dt_Stamp.Copy();
                            dataTable.Rows.RemoveAt(index);
                            userStamp.dt_Stamp = dataTable.Copy();

                            userStamp.AddLineDymmy();

                            dataGridView1.DataSource = userStamp.dt_Stamp;
                            UpdateStampView("def");
                            SetUndoDatable();
                            return;
                        }

                    case "copyLineToolStripMenuItem":
                    case "copyToolStripMenuItem_CopyObj":
                        {
                            // その行がコピーされる
                            dr_copy = userStamp.dt_Stamp.NewRow();
                            int i;
                            for (i = 0; i < dr_copy.ItemArray.Length; i++)
                            {
                                dr_copy[i] = userStamp.dt_Stamp.Rows[index][i];
                            }
                            this.pastLineToolStripMenuItem.Enabled = true;
                            this.pastToolStripMenuItem1.Enabled = true;
                            return;
                        }

                    case "pastLineToolStripMenuItem":
                        {
                            // その行をペースト。
                            // その行の位置に置かれる。
                            // あとはずれる。
                            DataRow newRow1 = userStamp.dt_Stamp.NewRow();
                            for (int j = 0; j < this.dr_copy.ItemArray.Length; j++)
                            {
                                newRow1[j] = this.dr_copy[j];
                            }
                            userStamp.dt_Stamp.Rows.InsertAt(newRow1, index);

                            UpdateStampView("def");
                            SetUndoDatable();
                            return;
                        }

                    case "pastToolStripMenuItem1":
                        {
                            // ポップアップコピーした行をペースト
                            // 行の最大数は変わらず。
                            // ダミー行の数は変わらず。
                            if (userStamp.dt_Stamp.Rows[UserTool.UserStamp.StampMax - 1]["Cmd"].ToString() != "")
                            {
                                if (dataGridView1["Cmd", UserTool.UserStamp.StampMax - 1].Value != null)
                                {
                                    MessageBox.Show(Resources.Message_145, "Err", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            else
                            {

                                // itx becomes the first row whose Cmd is an empty string, meaning
                                // the first free slot. If no row matches, itx stays 0 and the
                                // pasted row goes to the top.
                                int itx = 0;
                                for (int i1 = 0; i1 < userStamp.dt_Stamp.Rows.Count; i1++)
                                {
                                    if (userStamp.dt_Stamp.Rows[i1]["Cmd"] as string == "")
                                    {
                                        itx = i1;
                                        break;
                                    }
                                }


                                DataRow newRow = userStamp.dt_Stamp.NewRow();
                                for (int i1 = 0; i1 < dr_copy.ItemArray.Length; i1++)
                                {
                                    newRow[i1] = dr_copy[i1];
                                }

                                // Orign is read before any position is rewritten and is handed to
                                // UpdateOrigne after the insert.
                                string orign = newRow["Orign"].ToString();

                                switch (newRow["Cmd"] as string)
                                {
                                    case "ARC":
                                    case "arc":
                                        if (orign == "--")
                                        {
                                            // For an arc with Orign "--", the position comes from
                                            // radius r and angle a. The angle a + 90 degrees is
                                            // turned into radians, the point (r, 0) is rotated by
                                            // it, and the x part is mirrored around the mouse
                                            // start point. Example: r = 10 and a = 0 give a 90
                                            // degree angle, so xRotPlus ≈ 0 and yRotPlus = 10,
                                            // which makes x = MouseStartX and y = MouseStartY +
                                            // 10.
                                            double radius = double.Parse(newRow["r"].ToString());
                                            double arcAngle = Math.PI * 2.0 * (double.Parse(newRow["a"].ToString()) + 90.0) / 360.0;
                                            double xRotPlus = radius * Math.Cos(arcAngle) - 0 * Math.Sin(arcAngle);
                                            double yRotPlus = radius * Math.Sin(arcAngle) + 0 * Math.Cos(arcAngle);
                                            double arcWorldX = double.Parse(newRow["Sx"].ToString());
                                            double arcWorldY = double.Parse(newRow["Sy"].ToString());

                                            double arcmoveX = -xRotPlus + MouseStartX;
                                            double arcmoveY = yRotPlus + MouseStartY;
                                            newRow["x"] = arcmoveX.ToString(userStamp.XYDotPosition);
                                            newRow["y"] = arcmoveY.ToString(userStamp.XYDotPosition);
                                            // Sx and Sy use plain ToString, while x and y use the
                                            // XYDotPosition format.
                                            newRow["Sx"] = arcmoveX.ToString();
                                            newRow["Sy"] = arcmoveY.ToString();
                                        }
                                        else
                                        {
                                            // Other arc origins keep the offset between (x, y) and
                                            // (Sx, Sy) while moving x, y to the mouse start point.
                                            // Example: x = 5, y = 5, Sx = 2, Sy = 1 with start
                                            // (20, 30) gives x = 20, y = 30, Sx = 17, Sy = 26.
                                            double arcWorldX = double.Parse(newRow["x"].ToString());
                                            double arcWorldY = double.Parse(newRow["y"].ToString());
                                            double arcWorldSx = double.Parse(newRow["Sx"].ToString());
                                            double arcWorldSy = double.Parse(newRow["Sy"].ToString());

                                            double sX = arcWorldX - arcWorldSx;
                                            double sY = arcWorldY - arcWorldSy;

                                            newRow["x"] = MouseStartX.ToString(userStamp.XYDotPosition);
                                            newRow["y"] = MouseStartY.ToString(userStamp.XYDotPosition);
                                            newRow["Sx"] = (MouseStartX - sX).ToString();
                                            newRow["Sy"] = (MouseStartY - sY).ToString();
                                        }
                                        userStamp.dt_Stamp.Rows.InsertAt(newRow, itx);


                                        // For arcs, focus lands on the inserted row itself. The
                                        // default branch below focuses itx + 1 instead.
                                        // JpgUseIndexY is itx in both cases.
                                        userStamp.FoucusStep = itx;
                                        this.JpgUseIndexY = itx;
                                        this.UpdateOrigne(newRow["Cmd"].ToString(), orign);
                                        break;
                                    default:
                                        // For non-arc commands, both the point and the start point
                                        // are placed at the mouse start position.
                                        newRow["x"] = MouseStartX.ToString(userStamp.XYDotPosition);
                                        newRow["y"] = MouseStartY.ToString(userStamp.XYDotPosition);
                                        newRow["Sx"] = MouseStartX.ToString();
                                        newRow["Sy"] = MouseStartY.ToString();
                                        userStamp.dt_Stamp.Rows.InsertAt(newRow, itx);

                                        userStamp.FoucusStep = itx + 1;
                                        this.JpgUseIndexY = itx;
                                        this.UpdateOrigne(newRow["Cmd"].ToString(), orign);
                                        break;
                                }

                                UpdateStampView("def");

                                DataTable temp = new DataTable();
                                // The insert pushed the empty trailing row down to index StampMax
                                // - 1. Removing that row brings the row count back to what it was
                                // before the paste.
                                DataRow row = userStamp.dt_Stamp.Rows[UserTool.UserStamp.StampMax - 1];
                                userStamp.dt_Stamp.Rows.Remove(row);
                            }

                            // This is reached after an insert, and also when the last slot holds a
                            // command but its grid cell is null, in which case nothing was
                            // inserted.
                            SetUndoDatable();
                            SetUndoDatable();

                            return;
                        }

                    case "pastToolStripMenuItem":
                        {
                            // Cell paste targets the current cell's column. For the listed text
                            // and flag columns, Datagrid1Pase runs only when that column equals
                            // the column the value was copied from. Any other column accepts the
                            // paste whatever its source column.
                            string columnName = userStamp.dt_Stamp.Columns[columnIndex].ColumnName;
                            switch (columnName)
                            {
                                case "Mark":
                                case "Cmd":
                                case "Orign":
                                case "Texts":
                                case "Speed":
                                case "Pause":
                                case "FN":
                                case "FH":
                                case "FW":
                                case "FP":
                                case "Mirror":
                                case "Reverse":
                                case "F":
                                    if (columnName == this.Dg_Copy_columName)
                                    {
                                        this.Datagrid1Pase();
                                    }
                                    break;
                                default:
                                    this.Datagrid1Pase();
                                    break;
                            }
                            return;
                        }

                    case "copyToolStripMenuItem":
                        try
                        {
                            // One cell's text goes to the system clipboard and its column name is
                            // remembered. If reading the cell or setting the clipboard throws, the
                            // column name is cleared and cell paste is disabled.
                            Clipboard.SetText(userStamp.dt_Stamp.Rows[index][columnIndex].ToString());
                            this.Dg_Copy_columName = userStamp.dt_Stamp.Columns[columnIndex].ColumnName;
                            this.pastToolStripMenuItem.Enabled = true;
                            return;
                        }
                        catch
                        {
                            this.Dg_Copy_columName = "";
                            this.pastToolStripMenuItem.Enabled = false;
                            return;
                        }

                    case "aRCAjastToolStripMenuItem":
                        // クリックした行が動くようになる
                        userStamp.mousfunction = UserTool.UserStamp.MouseFunction.ARC1;
                        if (userStamp.dt_Stamp.Rows[index]["Cmd"].ToString() == "ARC")
                        {
                            userStamp.mouseFunctionCMD = UserTool.UserStamp.MouseFunctionCMD.ARC;
                        }
                        else
                        {
                            userStamp.mouseFunctionCMD = UserTool.UserStamp.MouseFunctionCMD.arc;
                        }
                        this.pictureBox_CsvMarking.Cursor = Cursors.Hand;
                        return;

                    case "aRC2ToolStripMenuItem":
                        // Three-point arc mode: SetArc3Point prepares the current row before the
                        // ARCPoint3 option is set. Thread.Sleep blocks the UI thread for 200 ms
                        // before the redraw.
                        userStamp.SetArc3Point(index);
                        if (userStamp.dt_Stamp.Rows[index]["Cmd"].ToString() == "ARC")
                        {
                            userStamp.mouseFunctionCMD = UserTool.UserStamp.MouseFunctionCMD.ARC;
                        }
                        else
                        {
                            userStamp.mouseFunctionCMD = UserTool.UserStamp.MouseFunctionCMD.arc;
                        }
                        userStamp.mousOption = UserTool.UserStamp.MousOption.ARCPoint3;
                        Thread.Sleep(200);
                        UpdateStampView("def");
                        return;
                }
            }
        }

        /// <summary>
        /// On click, only the two property items act, by opening the row dialog through
        /// DatagridDaialogOperateSelect with mode 0 and the current row. The other commands run in
        /// the MouseDown handler.
        /// </summary>
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            int index = this.dataGridView1.CurrentRow.Index;
            string name = toolStripMenuItem.Name;
            if (name == "propertyToolStripMenuItem" || name == "propertyToolStripMenuItem1")
            {
                this.DatagridDaialogOperateSelect(0, index);
            }
        }

        private void dataGridView1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A Disabled user level clears the focused step and blocks the rest. Otherwise only a
            // double-click on the column header row, where RowIndex is -1, does anything: it
            // resets column widths using DataGridRateA.
            if (user.userLevelField == User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
                return;
            }
            int rowIndex = e.RowIndex;
            if (rowIndex == -1)
            {
                this.DatagridWidthClear(this.DataGridRateA);
            }
        }

        /// <summary>
        /// Each of the twenty history items maps by name to fileHistory slot 0 to 19. An unmatched
        /// name leaves text empty, and that empty text is still passed to StampFoleReadFunc.
        /// </summary>
        private void file1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            string text = "";
            string name = toolStripMenuItem.Name;
            switch (name)
            {
                case "file1ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[0];
                    break;
                case "file2ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[1];
                    break;
                case "file3ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[2];
                    break;
                case "file4ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[3];
                    break;
                case "file5ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[4];
                    break;
                case "file6ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[5];
                    break;
                case "file7ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[6];
                    break;
                case "file8ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[7];
                    break;
                case "file9ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[8];
                    break;
                case "file10ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[9];
                    break;
                case "file11ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[10];
                    break;
                case "file12ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[11];
                    break;
                case "file13ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[12];
                    break;
                case "file14ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[13];
                    break;
                case "file15ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[14];
                    break;
                case "file16ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[15];
                    break;
                case "file17ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[16];
                    break;
                case "file18ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[17];
                    break;
                case "file19ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[18];
                    break;
                case "file20ToolStripMenuItem":
                    text = this.PrgFileHistroy.fileHistory[19];
                    break;
            }
            // Before loading, the object count is reset, the first stamp file entry is selected
            // and no step is focused. Then the program text is replaced by the file contents, and
            // the full path and the bare file name are stored.
            this.ObjCount = 0;
            this.toolStripComboBox_StampFileNo.SelectedIndex = 0;
            this.userStamp.FoucusStep = -1;
            this.textBox_StampProgram.Text = this.StampFoleReadFunc(text);
            this.OpenStampFileName = text;
            this.userStamp.StampFileName = Path.GetFileName(text);
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            this.setPicturBoxHightSize();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Panel1's width before the toggle is captured so SatampPictureRate can be rescaled
            // once the layout changes.
            Size size = this.splitContainer1.Panel1.ClientSize;
            int width = size.Width;
            if (this.splitContainer1.Orientation == Orientation.Horizontal)
            {
                // Each orientation's splitter distance is saved before switching and restored when
                // switching back. A stored 0 means none was saved yet, so the default distance is
                // kept.
                this.SplitterDistanceHorizo = this.splitContainer1.SplitterDistance;
                this.splitContainer1.Orientation = Orientation.Vertical;
                if (this.SplitterDistanceVect != 0)
                {
                    this.splitContainer1.SplitterDistance = this.SplitterDistanceVect;
                }
            }
            else
            {
                this.SplitterDistanceVect = this.splitContainer1.SplitterDistance;
                this.splitContainer1.Orientation = Orientation.Horizontal;
                if (this.SplitterDistanceHorizo != 0)
                {
                    this.splitContainer1.SplitterDistance = this.SplitterDistanceHorizo;
                }
            }
            this.splitContainer1SizeAjast(Settings.Default.OperationUser);
            this.setPicturBoxHightSize();
            this.VectHorisonal();
            size = this.splitContainer1.Panel1.ClientSize;
            int width2 = size.Width;
            // The rate is scaled by old width over new width. Example: rate 1.0 with Panel1 going
            // from 800 to 400 pixels gives 2.0.
            this.SatampPictureRate = this.SatampPictureRate * (double)width / (double)width2;
        }

        private void Form1_ResizeEnd_1(object sender, EventArgs e)
        {
            // Any exception from CheckApriMode at the end of a resize is swallowed, so the resize
            // itself always completes.
            try
            {
                this.CheckApriMode();
            }
            catch
            {
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The timer stops on its first tick, so each start fires exactly once.
            this.timer2.Stop();
        }

        private void pictureBox_Edit_MouseMove(object sender, MouseEventArgs e)
        {
            double x = 0.0;
            double y = 0.0;
            try
            {
                // PictMovingFlag blocks reentry while one move is being handled. It is set on
                // entry and cleared both on normal exit and in the catch.
                if (this.PictMovingFlag)
                {
                    return;
                }
                this.PictMovingFlag = true;

                // get_XY_meter fills x and y through ref parameters. The drag offset is then taken
                // from the stored MouseStartX and MouseStartY.
                this.get_XY_meter(ref x, ref y, this.pictureBox_CsvMarking, e);

                double mousDiffX = x - MouseStartX;
                double mousDiffY = y - MouseStartY;

                // A selection rectangle is drawn only when no step is focused and the left button
                // is held. Pixel position and offset go to set_MousePointPixcelRectSize, and
                // NewCommandFoucusF is set before the "pictureBox_MouseRect" redraw.
                if (this.userStamp.FoucusStep < 0 && e.Button == MouseButtons.Left)
                {
                    this.userStamp.set_MousePointPixcelRectSize(e.X, e.Y, mousDiffX, mousDiffY);
                    this.userStamp.NewCommandFoucusF = true;
                    this.UpdateStampView("pictureBox_MouseRect");
                }
                this.PictMovingFlag = false;
            }
            catch
            {
                MessageBox.Show("2026/03/23A");
                this.PictMovingFlag = false;
            }
        }


        private void inchToMmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // inch変換

            ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
            // The undo snapshot is taken before the name check, so even an unmatched item records
            // one. The inch-to-mm item calls ConvertMM_INCTH with "mm" and the mm-to-inch item
            // calls it with "inch".
            this.SetUndoDatable();
            string name = toolStripMenuItem.Name;
            if (!(name == "inchToMmToolStripMenuItem"))
            {
                if (!(name == "mmToInchToolStripMenuItem"))
                {
                    return;
                }
                this.userStamp.ConvertMM_INCTH("inch");
                return;
            }
            else
            {
                this.userStamp.ConvertMM_INCTH("mm");
                return;
            }

        }

        /// <summary>
        /// The result depends on LicenceText, which Checklicense fills. Called before Checklicense,
        /// it tests whatever LicenceText held already.
        /// </summary>
        public bool checkLicenseHourChar()
        {
            bool retVal = false;
            if (LicenceText.Contains("Display the time in char"))
            {
                retVal = true;
            }
            return retVal;
        }


        /// <summary>
        /// license.tmp is copied to license.txt only when the txt file is absent, so an existing
        /// txt file is never overwritten. That copy runs outside the try, so its exceptions reach
        /// the caller.
        /// </summary>
        public string Checklicense()
        {
            string text = Application.StartupPath + "\\license.tmp";
            string text2 = Application.StartupPath + "\\license.txt";
            bool flag = File.Exists(text);
            if (flag)
            {
                bool flag2 = !File.Exists(text2);
                if (flag2)
                {
                    File.Copy(text, text2, true);
                }
            }
            try
            {
                bool flag3 = File.Exists(text2);
                if (flag3)
                {
                    // On success, the file text is stored in LicenceText and returned. A missing
                    // file or a read error returns an empty string and leaves LicenceText
                    // unchanged.
                    string text3 = File.ReadAllText(text2);
                    LicenceText = text3;
                    return text3;
                }
                return "";
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Order of sources: a nonempty Parameter_Latest setting is used once, then cleared, saved
        /// and written to the file. Otherwise the file is read, and if it is absent, defaults from
        /// MakeDefaultParameter are generated and written.
        /// </summary>
        public static string LoadUsedParameter()
        {
            string path = Application.StartupPath + "\\UsedParameter.csv";
            string result = "";
            string parameter_Latest = Settings.Default.Parameter_Latest;
            if (parameter_Latest != "")
            {
                result = parameter_Latest;
                Settings.Default.Parameter_Latest = "";
                Settings.Default.Save();
                File.WriteAllText(path, result);
            }
            else
            {
                if (File.Exists(path))
                {
                    result = File.ReadAllText(path);
                }
                else
                {
                    MB3DefoltParam mb3DefoltParam = new MB3DefoltParam();
                    result = mb3DefoltParam.MakeDefaultParameter(1, 0, "M");
                    File.WriteAllText(path, result);
                }
            }
            // Outside maintenance mode, ClearName21 changes only the returned text; the file keeps
            // the unmodified parameters.
            if (!Settings.Default.OperationMente)
            {
                result = ClearName21(result);
            }
            return result;
        }

        /// <summary>
        /// The text is split into CRLF lines, and field 21 of the second line is forced to "0".
        /// That line is rebuilt up to its first empty field, trailing commas are trimmed from every
        /// line, and the first DefaultParam.param.Length - 1 nonempty lines are joined, each ending
        /// in CRLF. Any exception, such as fewer than two lines or fewer than 22 fields, returns
        /// the input unchanged.
        /// </summary>
        private static string ClearName21(string param)
        {
            string result = param;
            try
            {
                string[] array = result.Split(new string[]
                {
                    "\r\n"
                }, StringSplitOptions.None);
                bool flag = array.Length != DefaultParam.param.Length;
                if (flag)
                {
                    MB3DefoltParam mb3DefoltParam = new MB3DefoltParam();
                    result = mb3DefoltParam.MakeDefaultParameter(1, 0, "M");
                }
                string[] array2 = array[1].Split(new char[]
                {
                    ','
                });
                // Example: a second line "1,...,7,8" with "7" at index 21 becomes "1,...,0,8".
                array2[21] = "0";
                array[1] = "";
                for (int i = 0; i < array2.Length; i++)
                {
                    bool flag2 = array2[i] == "" || array2[i] == "\r\n";
                    if (flag2)
                    {
                        break;
                    }
                    array[1] = array[1] + array2[i] + ",";
                }
                for (int j = 0; j < array.Length; j++)
                {
                    array[j] = array[j].TrimEnd(new char[]
                    {
                        ','
                    });
                }
                result = "";
                // The loop stops one short of DefaultParam.param.Length, so the final split piece
                // is left out. When the text ends in CRLF, that piece is the empty string after
                // it.
                for (int k = 0; k < DefaultParam.param.Length - 1; k++)
                {
                    bool flag3 = array[k] != "";
                    if (flag3)
                    {
                        result = result + array[k] + "\r\n";
                    }
                }
            }
            catch
            {
                result = param;
            }
            return result;
        }

        /// <summary>
        /// UsedParameter.csv is overwritten with the given text. Any write error returns false
        /// instead of throwing.
        /// </summary>
        public static bool SaveUsedPrameter(string param)
        {
            bool result = true;
            string path = Application.StartupPath + "\\UsedParameter.csv";
            try
            {
                File.WriteAllText(path, param);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The window's location and size are saved under the key "Main" as the form closes.
            this.saveDialogPosition("Main", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
        }

        private void pictureBox_CsvMarking_Click(object sender, EventArgs e)
        {
            // Clicking the picture box resets pictureType to Noal; clicking the grid below does
            // the same.
            this.pictureType = Form1.PictureType.Noal;
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            this.pictureType = Form1.PictureType.Noal;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, then the base form
            // disposes itself.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
