/*
 * Handles mouse, keyboard and selection events of the stamp grid `dataGridView1` on the partial
 * Form1 class, plus helpers that write into the stamp table `userStamp.dt_Stamp`. A left click on
 * a column header builds the row flags in `userStamp.LineEnable` from the selection and opens a
 * batch-edit dialog chosen by the column. A left click on a cell sets the focused step and passes
 * the current cell to DatagridDaialogOperateSelect, which picks an editor by the row's command. A
 * right click decides which context menu items are visible. Editing the Texts cell of a DRW or BMP
 * row copies a chosen file into the StampFile folder, and other helpers turn mouse positions and
 * three clicked points into tool units and arc parameters. Several handlers share form state:
 * FoucusStep, LineEnable, ObjCount, MouseArcStartStep and the PitureStepChangef flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using SketchBookSan.UserTool;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView _gridx = (DataGridView)sender;
            // Users at the Disable level get no response to any button, so the context menu is not
            // shown for them either.
            if (user.userLevelField == User.UserLevel.Disable)
            {
                return;
            }

            // The current cell, not the clicked cell, gives the reference row and column that are
            // used below. The grid must therefore have a current row here.
            int _cur_Num = dataGridView1.CurrentRow.Index;
            int _Cur_X = dataGridView1.CurrentCell.ColumnIndex;

            switch (e.Button)
            {
                case MouseButtons.Left:

                    // Once the number of selected rows reaches UserStamp.StampMax, row 1 becomes
                    // the reference row. Its Cmd then decides whether header dialogs open and
                    // which command the cell dispatch uses.
                    if (UserStamp.StampMax <= dataGridView1.SelectedRows.Count)
                    {
                        _cur_Num = 1;
                    }

                    // A row index of -1 means a click on the column header row. LineEnable is
                    // indexed by grid row index, so it must be at least as long as the number of
                    // rows in the grid.
                    if (e.RowIndex == -1)
                    {
                        // The set is rebuilt from the selection as it now stands: the rows of
                        // several selected cells, as a cell click takes them, and the selected rows.
                        Array.Clear(userStamp.LineEnable, 0, userStamp.LineEnable.Length);
                        // With exactly one selected cell this block is skipped, so that cell's row
                        // is not flagged; only fully selected rows add flags in that case.
                        if (1 < dataGridView1.SelectedCells.Count)
                        {
                            for (int i = 0; i < dataGridView1.SelectedCells.Count; i++)
                            {
                                userStamp.LineEnable[dataGridView1.SelectedCells[i].RowIndex] = true;
                            }
                        }
                        for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                        {
                            int _posY = dataGridView1.SelectedRows[i].Index;
                            userStamp.LineEnable[_posY] = true;
                        }



                        // The batch dialogs open only when the reference row has a non-empty
                        // command. An empty Cmd there skips them even if other flagged rows have
                        // one.
                        if (dataGridView1.Rows[_cur_Num].Cells["Cmd"].Value.ToString() != "")
                        {
                            if (e.ColumnIndex != -1)
                            {
                                switch (dataGridView1.Columns[e.ColumnIndex].Name)
                                {
                                    case "Mark":
                                        UserForm.Form_ChangeNumericalMark _f_Mark = new UserForm.Form_ChangeNumericalMark(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Mark.StartPosition = FormStartPosition.CenterScreen;
                                        _f_Mark.thisText = "No mark";
                                        // Each dialog is shown only when its CheckOpen returns
                                        // true. It is handed the flags, the grid and the clicked
                                        // column index, and the caption set just before.
                                        if (_f_Mark.CheckOpen())
                                        {
                                            _f_Mark.ShowDialog();
                                        }
                                        break;

                                    case "Texts":
                                        UserForm.Form_ChangeNumericalText _f_Text = new UserForm.Form_ChangeNumericalText(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Text.StartPosition = FormStartPosition.CenterScreen;
                                        if (_f_Text.CheckOpen())
                                        {
                                            _f_Text.ShowDialog();
                                        }
                                        break;

                                    // The numeric columns share Form_ChangeNumericalValue. PicM
                                    // runs after this case whether or not the dialog was shown or
                                    // confirmed.
                                    case "Speed":
                                    case "FH":
                                    case "FW":
                                    case "A":
                                    case "F":
                                    case "P":
                                    case "X":
                                    case "Y":
                                    case "r":
                                        UserForm.Form_ChangeNumericalValue _f_Val = new UserForm.Form_ChangeNumericalValue(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Val.StartPosition = FormStartPosition.CenterScreen;
                                        if (_f_Val.CheckOpen())
                                        {
                                            _f_Val.ShowDialog();
                                        }
                                        PicM();
                                        break;

                                    case "VP":
                                        UserForm.Form_ChangeNumericalValue _f_VPVal = new UserForm.Form_ChangeNumericalValue(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_VPVal.StartPosition = FormStartPosition.CenterScreen;
                                        if (_f_VPVal.CheckOpen())
                                        {
                                            _f_VPVal.ShowDialog();
                                        }
                                        PicM();
                                        break;

                                    case "m":
                                    case "n":
                                        {
                                            // When the reference row holds a DM command, a header
                                            // click on m or n opens nothing. DM rows edit m and n
                                            // through Form_CMD_DM_num in
                                            // DatagridDaialogOperateSelect instead.
                                            if (dataGridView1.Rows[_cur_Num].Cells["Cmd"].Value.ToString() == "DM")
                                                break;

                                            UserForm.Form_ChangeNumericalValue _f_mm = new UserForm.Form_ChangeNumericalValue(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                            _f_mm.StartPosition = FormStartPosition.CenterScreen;
                                            if (_f_mm.CheckOpen())
                                            {
                                                _f_mm.ShowDialog();
                                            }
                                            PicM();
                                        }
                                        break;
                                    case "Mirror":

                                        UserForm.Form_ChangeNumericalMark _f_Mirror = new UserForm.Form_ChangeNumericalMark(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Mirror.StartPosition = FormStartPosition.CenterScreen;
                                        _f_Mirror.thisText = "Mirror";
                                        if (_f_Mirror.CheckOpen())
                                        {
                                            _f_Mirror.ShowDialog();
                                        }
                                        break;

                                    case "Pause":

                                        UserForm.Form_ChangeNumericalMark _f_Pause = new UserForm.Form_ChangeNumericalMark(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Pause.StartPosition = FormStartPosition.CenterScreen;
                                        _f_Pause.thisText = "Pause";
                                        if (_f_Pause.CheckOpen())
                                        {
                                            _f_Pause.ShowDialog();
                                        }
                                        break;

                                    case "Reverse":

                                        UserForm.Form_ChangeNumericalMark _f_Reverse = new UserForm.Form_ChangeNumericalMark(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _f_Reverse.StartPosition = FormStartPosition.CenterScreen;
                                        _f_Reverse.thisText = "Reverse";
                                        if (_f_Reverse.CheckOpen())
                                        {
                                            _f_Reverse.ShowDialog();
                                        }
                                        break;

                                    case "FP":

                                        UserForm.Form_ChangeNumericalMark _F_FP = new UserForm.Form_ChangeNumericalMark(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _F_FP.StartPosition = FormStartPosition.CenterScreen;
                                        _F_FP.thisText = "Proportional Font";
                                        if (_F_FP.CheckOpen())
                                        {
                                            _F_FP.ShowDialog();
                                        }
                                        break;

                                    case "Orign":

                                        UserForm.Form_CMD_RefrencePoint _F_Orign = new UserForm.Form_CMD_RefrencePoint(this, userStamp.LineEnable, dataGridView1, e.ColumnIndex);
                                        _F_Orign.StartPosition = FormStartPosition.CenterScreen;

                                        if (_F_Orign.CheckOpen())
                                        {
                                            // On OK, the chosen reference point goes into each
                                            // flagged row among the first 50, and that row's
                                            // coordinates are recalculated against it.
                                            if (_F_Orign.ShowDialog() == DialogResult.OK)
                                            {
                                                for (int i = 0; i < 50; i++)
                                                {
                                                    if (userStamp.LineEnable[i])
                                                    {
                                                        // `as string` yields null for a non-string value.
                                                        // Null matches none of these labels, so such a row
                                                        // takes the general path below. BYP, byp, LINE and
                                                        // empty rows keep their origin unchanged.
                                                        switch (dataGridView1.Rows[i].Cells["Cmd"].Value as string)
                                                        {
                                                            case "BYP":
                                                            case "byp":
                                                            case "LINE":
                                                            case "":
                                                                continue;
                                                            case "ARC":
                                                            case "arc":

                                                                // Arc rows are recalculated with
                                                                // cordinatesTranseARC, which also receives the
                                                                // command text. The continue then skips the general
                                                                // recalculation that follows the switch.
                                                                userStamp.dt_Stamp.Rows[i]["Orign"] = _F_Orign.RefrencePoint;
                                                                userStamp.cordinatesTranseARC(i, userStamp.dt_Stamp, dataGridView1.Rows[i].Cells["Cmd"].Value.ToString());

                                                                /////----------アンドゥ操作用のデータへの格納-------------

                                                                SetUndoDatable();

                                                                // Selecting the Orign cell marks each changed row in
                                                                // the grid. SetUndoDatable runs once per changed
                                                                // row, not once for the whole batch.
                                                                dataGridView1.Rows[i].Cells["Orign"].Selected = true;

                                                                continue;
                                                        }
                                                        userStamp.dt_Stamp.Rows[i]["Orign"] = _F_Orign.RefrencePoint;
                                                        userStamp.cordinatesTranse(i, userStamp.dt_Stamp);

                                                        /////----------アンドゥ操作用のデータへの格納-------------

                                                        SetUndoDatable();

                                                        dataGridView1.Rows[i].Cells["Orign"].Selected = true;
                                                    }
                                                }
                                                dataGridView1.Refresh();
                                                _F_Orign.Dispose();
                                            }
                                        }
                                        _F_Orign.Dispose();
                                        break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A click inside the grid: one selected row or one selected cell makes
                        // that row the focused step and clears the multi-row flags.
                        if (dataGridView1.SelectedRows.Count == 1)
                        {
                            var _rowIndex = dataGridView1.SelectedRows[0].Index;
                            userStamp.FoucusStep = _rowIndex;
                            userStamp.ClearLineEnable();
                        }
                        else if (dataGridView1.SelectedCells.Count == 1)
                        {
                            var _rowIndex = dataGridView1.SelectedCells[0].RowIndex;
                            userStamp.FoucusStep = _rowIndex;
                            userStamp.ClearLineEnable();
                        }
                        else          //複数行選択時
                        {
                            // With several selected cells, every row holding one is flagged and
                            // MultiLineEnable is set. FoucusStep ends on the row of the last cell
                            // in SelectedCells order.
                            userStamp.ClearLineEnable();
                            if (dataGridView1.SelectedCells.Count > 0)
                            {
                                for (int i = 0; i < dataGridView1.SelectedCells.Count; i++)
                                {
                                    var _rowIndex = dataGridView1.SelectedCells[i].RowIndex;
                                    userStamp.FoucusStep = _rowIndex;
                                    userStamp.MultiLineEnable = true;
                                    userStamp.LineEnable[_rowIndex] = true;
                                }
                            }
                        }
                    }
                    // Header clicks pass the current column's name and the flags to CopyDataShift
                    // only when MultiSelect is on. Cell clicks use _Cur_X and _cur_Num, the
                    // current cell, which can differ from e.ColumnIndex and e.RowIndex.
                    if (e.RowIndex == -1)
                    {
                        if (dataGridView1.MultiSelect == true)
                        {
                            CopyDataShift(_gridx.Columns[_Cur_X].Name, userStamp.LineEnable);
                        }
                    }
                    else
                        DatagridDaialogOperateSelect(_Cur_X, _cur_Num);
                    break;
                case MouseButtons.Right:
                    // A column index of -1 is the row header, where single-cell copy and paste are
                    // hidden.
                    if (e.ColumnIndex == -1)
                    {
                        copyToolStripMenuItem.Visible = false;
                        pastToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        // Columns are matched here by DataPropertyName, while the left-click code
                        // uses Name. The listed columns never offer copy and paste; any other
                        // column offers them only when exactly one cell is selected.
                        switch (dataGridView1.Columns[e.ColumnIndex].DataPropertyName)
                        {
                            case "No":
                            case "FN":
                            case "FP":
                            case "Mark":
                            case "Cmd":
                            case "Orign":
                            case "Texts":
                            case "Pause":
                            case "Mirror":
                            case "Reverse":

                                copyToolStripMenuItem.Visible = false;
                                pastToolStripMenuItem.Visible = false;

                                break;

                            default:
                                if (dataGridView1.GetCellCount(DataGridViewElementStates.Selected) == 1)
                                {
                                    copyToolStripMenuItem.Visible = true;
                                    pastToolStripMenuItem.Visible = true;
                                }
                                else
                                {
                                    copyToolStripMenuItem.Visible = false;
                                    pastToolStripMenuItem.Visible = false;
                                }
                                break;
                        }
                    }
                    // Copy line is offered only when GetCheckdLine returns 0 or 1.
                    if(GetCheckdLine()<=1)
                    {
                        copyLineToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        copyLineToolStripMenuItem.Visible = false;
                    }
                    contextMenuStrip1.Show(((DataGridView)sender).PointToScreen(e.Location));
                    break;
                default:

                    break;
            }

        }

        /// <summary>
        /// Routes a cell click to an editor chosen by the row's command and the clicked column's
        /// Name. In every branch a click on Cmd goes to DatagridCmdChange. The m and n columns
        /// differ by command: DM opens its own dialog, the shape commands use
        /// doubleClick_reesponse1, and the text commands do nothing. A null or unlisted command
        /// falls to default, where only Cmd responds.
        /// </summary>
        private void DatagridDaialogOperateSelect(int IndexX, int IndexY)
        {
            //--文字系５種--
            switch (dataGridView1.Rows[IndexY].Cells["Cmd"].Value as string)
            {
                case "TEXT":
                case "text":
                case "ARC":
                case "arc":
                case "QR":
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Cmd":
                            //UND "CMD"へ書き込む。
                            DatagridCmdChange(IndexY);
                            break;
                        case "No":
                        case "FN":
                            doubleClick_reesponse1(IndexY);
                            break;
                        case "Orign":
                            doubleClick_reesponse_orgin(IndexY);
                            break;
                        default:
                            break;
                    }
                    break;

                case "DM":
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Cmd":
                            DatagridCmdChange(IndexY);
                            break;
                        case "No":
                        case "FN":
                            doubleClick_reesponse1(IndexY);
                            break;
                        case "m":
                        case "n":
                            {
                                // The DM dialog is seeded with the row's m and n from dt_Stamp,
                                // not from the grid cells. Values are written back and
                                // SetUndoDatable runs only when the dialog returns OK.
                                UserForm.Form_CMD_DM_num _F_DM_num = new UserForm.Form_CMD_DM_num();
                                _F_DM_num.StartPosition = FormStartPosition.CenterParent;

                                //オーナウインドの書き込みで起動方法を楽にする
                                this.AddOwnedForm(_F_DM_num);

                                _F_DM_num.DMX = userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                                _F_DM_num.DMY = userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();

                                if (_F_DM_num.ShowDialog() == DialogResult.OK)
                                {
                                    userStamp.dt_Stamp.Rows[IndexY]["m"] = _F_DM_num.DMX;
                                    userStamp.dt_Stamp.Rows[IndexY]["n"] = _F_DM_num.DMY;
                                    SetUndoDatable();
                                }
                                _F_DM_num.Dispose();
                            }
                            break;
                        case "Orign":
                            doubleClick_reesponse_orgin(IndexY);
                            break;
                        default:
                            break;
                    }
                    break;

                case "RECT":
                case "OVAL":
                case "LINE":
                case "TRY":
                case "TRI":
                case "BYP":
                case "BMP":
                case "CIR":
                case "DRW":
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Cmd":
                            DatagridCmdChange(IndexY);
                            break;
                        case "No":
                        case "FN":
                        case "m":
                        case "n":
                            doubleClick_reesponse1(IndexY);
                            break;
                        case "Orign":
                            doubleClick_reesponse_orgin(IndexY);
                            break;
                        default:
                            break;
                    }
                    break;
                case "JOIN":
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Cmd":
                            DatagridCmdChange(IndexY);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    switch (dataGridView1.Columns[IndexX].Name)
                    {

                        case "Cmd":
                            //UND "CMD"へ書き込む。
                            DatagridCmdChange(IndexY);
                            break;

                        default:
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Lets the user pick an MBD or MDO file and copies it into StampFile under the start-up
        /// folder. The new name is N, then the count of BMP and DRW rows as two digits, then the
        /// extension: three such rows give N03.MBD, and a count above 99 gives three digits, as
        /// with N100.MDO. The copy replaces any file of that name, and the name goes into the row's
        /// Texts column. Cancelling leaves the row and the folder untouched.
        /// </summary>
        private void DrowPropatiFunction(int IndexY)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            string _fileName = "";
            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            openFileDialog1.FileName = "default.txt";
            openFileDialog1.Filter = "MBD File(*.MBD;*.MDO)|*.MBD;*.MDO";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                userStamp.MakeSendStampData();

                string str = System.IO.Path.GetExtension(openFileDialog1.FileName);
                //00-99 の２桁にオブジェクトの数を２桁で加算文字列で表現
                string _ObjFolderName = Application.StartupPath;

                // ObjCount must be refreshed here because the file name below is built from it.
                // When this row's Cmd is already BMP or DRW, the count includes the row itself.
                CheckObjCoutaVaule();

                // Only the exact extensions .MBD and .mbd keep MBD. Every other extension,
                // including mixed case such as .Mbd, is stored as .MDO.
                switch (str)
                {
                    case ".MBD":
                    case ".mbd":
                        _fileName = "N" + (ObjCount.ToString("00")) + ".MBD";
                        System.IO.File.Copy(openFileDialog1.FileName, _ObjFolderName + "\\StampFile\\" + _fileName, true);
                        userStamp.dt_Stamp.Rows[IndexY]["Texts"] = _fileName;
                        break;
                    case ".MDO":
                    case ".mdo":
                    default:
                        _fileName = "N" + (ObjCount.ToString("00")) + ".MDO";
                        System.IO.File.Copy(openFileDialog1.FileName, _ObjFolderName + "\\StampFile\\" + _fileName, true);
                        userStamp.dt_Stamp.Rows[IndexY]["Texts"] = _fileName;
                        break;
                }
            }
            openFileDialog1.Dispose();
        }

        private void CopyDataShift(string ColumnName, bool[] LineEnable)
        {
            switch (ColumnName)
            {
                case "Speed":
                    break;
                case "X":
                    break;
                case "Y":
                    break;
                case "W":
                    break;
                case "h":
                    break;
                case "A":
                    break;
                case "FN":
                    break;
                case "FW":
                    break;
                case "FH":
                    break;
                case "P":
                    break;
                case "VP":
                    break;
                case "n":
                    break;
                case "Cmd":
                    break;
                case "Text":
                    break;
            }
        }

        /// <summary>
        /// After Return, Up or Down, the stamp view is redrawn with the argument "def", and any
        /// exception from UpdateStampView is ignored. The current cell is read outside the try, so
        /// the grid must have one.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            DataGridView _dataGrid = (DataGridView)sender;

            int _curX = _dataGrid.CurrentCell.ColumnIndex;
            int _curY = _dataGrid.CurrentRow.Index;

            switch (e.KeyData)
            {
                case Keys.Return:
                case Keys.Up:
                case Keys.Down:

                    try
                    {
                        UpdateStampView("def");
                    }
                    catch
                    {
                    }
                    break;
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            DataGridView _dataGrid = (DataGridView)sender;
            int _idx = e.ColumnIndex;
            int _idy = e.RowIndex;
            // Starting an edit in the Texts column of a DRW or BMP row opens the file picker of
            // DrowPropatiFunction, which writes the copied file's name into that row.
            if (dataGridView1.Columns[_idx].Name == "Texts")
            {
                switch (dataGridView1.Rows[_idy].Cells["Cmd"].Value as string)
                {
                    case "DRW":
                    case "BMP":
                        DrowPropatiFunction(_idy);
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Recounts ObjCount from zero over every grid row. Only the exact upper-case Cmd values
        /// BMP and DRW are counted; lower-case or non-string values are not. For example, rows BMP,
        /// TEXT and DRW give 2.
        /// </summary>
        public void CheckObjCoutaVaule()
        {
            ObjCount = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                switch (dataGridView1.Rows[i].Cells["Cmd"].Value as string)
                {
                    case "BMP":
                    case "DRW":
                        ObjCount++;
                        break;
                }
            }
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            // PitureStepChangef is a one-shot flag. When it is set, this one selection change is
            // ignored and the flag is cleared, so only the following change moves the focus.
            if (PitureStepChangef == true)
            {
                PitureStepChangef = false;
                return;
            }

            if (user._moouseMoveFlag == true)
                return;
            try
            {
                // Mouse points are cleared and FoucusStep follows the current row. When there is
                // no current row, reading its index throws, and the exception is swallowed,
                // leaving the state unchanged.
                int _inx = dataGridView1.CurrentRow.Index;
                userStamp.set_MousePointClear();
                userStamp.FoucusStep = _inx;
            }
            catch (Exception) { }

        }

        /// <summary>
        /// Converts a mouse position in the picture box to tool units, returned through X and Y.
        /// Each pixel coordinate has the axis offset subtracted and is divided by the scale that
        /// GateGrowScale derives from the box size and the tool size. With offset 10 and scale 2,
        /// pixel (110, 60) gives X 50 and Y 25. Y keeps the screen direction and grows downward.
        /// </summary>
        private void get_XY_meter(ref double X, ref double Y, PictureBox picture, MouseEventArgs e)
        {
            int _picW = picture.Width;
            int _picH = picture.Height;
            int _OffSet = userStamp._Jiku_Offset;
            int _yobu = userStamp.yobunX;
            double _valS = GateGrowScale(_picW, _picH, userStamp.tool.ToolX, userStamp.tool.ToolY);
            bool bb = userStamp.tool.Unit == "mm";

            double _xx = (e.Location.X) - _OffSet;
            double _yy = (e.Location.Y) - _OffSet;
            X = (_xx / _valS);
            Y = (_yy / _valS);
        }

        /// <summary>
        /// Turns the three clicked points in CirX and CirY into the arc parameters of row
        /// MouseArcStartStep: centre, radius, start angle and pitch. A negative MouseArcStartStep
        /// writes nothing.
        /// </summary>
        public void calkArkParam_from3Ppint()
        {
            double _cenX = 0;
            double _cenY = 0;

            double _Radius = 0;

            // Three points on one line give no circle, and nothing is written.
            if (calcCircleOf2Point(userStamp.CirX[0], userStamp.CirY[0],
                userStamp.CirX[1], userStamp.CirY[1],
                userStamp.CirX[2], userStamp.CirY[2],
                ref _cenX, ref _cenY, ref _Radius) != 0)
                return;
            if (MouseArcStartStep < 0)
                return;

            double _Angle_Start, _Angle_Mid, _Angle_End;
            // FH and FW are read with double.Parse, so non-numeric text in either column throws
            // here.
            double _Font_H = double.Parse(userStamp.dt_Stamp.Rows[MouseArcStartStep]["FH"].ToString());
            double _Font_W = double.Parse(userStamp.dt_Stamp.Rows[MouseArcStartStep]["FW"].ToString());
            // For example, FH 5 and FW 80 give 5 * 80 / 100 = 4.
            double _S_Ratio = ((_Font_H) * (_Font_W) / 100);

            // Each point's angle is taken around the computed centre. The middle angle is used
            // only as an input to GetCIRPitch.
            _Angle_Start = calcCiecleAngle(_cenX, _cenY, userStamp.CirX[0], userStamp.CirY[0]);
            _Angle_Mid = calcCiecleAngle(_cenX, _cenY, userStamp.CirX[1], userStamp.CirY[1]);
            _Angle_End = calcCiecleAngle(_cenX, _cenY, userStamp.CirX[2], userStamp.CirY[2]);
            double _Pitch = 0;

            if (userStamp.mouseFunctionCMD == UserStamp.MouseFunctionCMD.arc)
            {
                // In arc mode the radius is raised to at least the font height, so radius 3 with
                // FH 5 becomes 5. Both branches then compute the pitch in the same way.
                if (_Radius < _Font_H)
                    _Radius = _Font_H;

                _Pitch = GetCIRPitch(
               _Angle_Start,
               _Angle_Mid,
               _Angle_End,
               _Radius,
               userStamp.dt_Stamp.Rows[MouseArcStartStep]["Texts"].ToString(),
               _S_Ratio
               );
            }
            else
            {
                _Pitch = GetCIRPitch(
               _Angle_Start,
               _Angle_Mid,
               _Angle_End,
               _Radius,
               userStamp.dt_Stamp.Rows[MouseArcStartStep]["Texts"].ToString(),
               _S_Ratio
               );

            }

            // The displayed columns x, y, r, A and p get values formatted with XYDotPosition or
            // AngDotPosition. Sx, Sy and Sa keep the unrounded values from the default ToString.
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["x"] = _cenX.ToString(userStamp.XYDotPosition);
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["y"] = _cenY.ToString(userStamp.XYDotPosition);
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["Sx"] = _cenX.ToString();
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["Sy"] = _cenY.ToString();
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["r"] = _Radius.ToString(userStamp.XYDotPosition);
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["A"] = _Angle_Start.ToString(userStamp.AngDotPosition);
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["Sa"] = _Angle_Start.ToString();
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["p"] = _Pitch.ToString(userStamp.XYDotPosition);

            // Any reference point set earlier for this row is replaced by "--" in both Orign and
            // OrignO.
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["Orign"] = "--";
            userStamp.dt_Stamp.Rows[MouseArcStartStep]["OrignO"] = "--";

        }
    }
}
