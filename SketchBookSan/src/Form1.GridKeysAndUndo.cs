/*
 * Handles the editing side of the command grid dataGridView1, whose rows mirror
 * userStamp.dt_Stamp: arrow keys nudge coordinates, Ctrl+V pastes, double-clicks open per-command
 * dialogs, and key presses and cell validation reject bad numbers and over-long text. Shared state
 * runs through userStamp: FoucusStep and LineEnable choose which rows an action touches, and
 * dt_Stamp holds the data the dialogs and validators read and write. Edits that should be undoable
 * call SetUndoDatable, which copies dt_Stamp into the ring buffer UndoTable. Undo and ReDo walk
 * that buffer between UndoEge and RedoEge. initUndoTable must fill every slot before the ring is
 * used, as ClearStampFile does after building a new table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SketchBookSan.UserForm;
using SketchBookSan.Properties;
using SketchBookSan.UserTool;
using Microsoft.VisualBasic;
using OpenCvSharp;
using System.Drawing.Imaging;
using System.Data;
using System.Threading;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {

        #region dataGridView1
        /// <summary>
        /// Arrow keys move the chosen rows: 1 unit with Ctrl, 0.1 without, and both are divided by
        /// 10 when userStamp._Unit is not "mm". Ctrl+A marks every row with a command in
        /// LineEnable. The rows moved are those flagged in LineEnable plus the focused row
        /// FoucusStep.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Set only by arrow keys and Ctrl+A. Every other key skips the shift loop, and its
            // default branch zeroes KeyShiftX and KeyShiftY.
            bool KeyFlag = false;
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        KeyShiftX = 0;
                        KeyShiftY = -1;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Down:
                        KeyShiftX = 0;
                        KeyShiftY = 01;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Left:
                        KeyShiftX = -1;
                        KeyShiftY = 0;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Right:
                        KeyShiftX = 1;
                        KeyShiftY = 0;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.A:
                        {
                            // Stops one row short of Rows.Count, so the last grid row is never
                            // marked.
                            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                            {
                                if (dataGridView1.Rows[i].Cells["Cmd"].Value.ToString() != "")
                                {
                                    userStamp.LineEnable[i] = true;
                                    userStamp.MultiLineEnable = true;
                                }
                            }
                            KeyFlag = true;
                        }
                        break;
                    default:
                        {
                            KeyShiftX = 0;
                            KeyShiftY = 0;
                        }
                        break;
                }
            }
            else
            {
                switch (e.KeyCode)
                {
                    case Keys.Up:
                        KeyShiftX = 0;
                        KeyShiftY = -0.1;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Down:
                        KeyShiftX = 0;
                        KeyShiftY = 0.1;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Left:
                        KeyShiftX = -0.1;
                        KeyShiftY = 0;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    case Keys.Right:
                        KeyShiftX = 0.1;
                        KeyShiftY = 0;
                        KeyFlag = true;
                        e.Handled = true;
                        break;
                    default:
                        KeyShiftX = 0;
                        KeyShiftY = 0;
                        break;
                }
            }
            // Worked example: Right without Ctrl gives 0.1, and in a unit other than "mm" that
            // becomes 0.1 / 10 = 0.01 per press. Ctrl+Up in "mm" stays at -1.
            if (KeyFlag)
            {
                if (userStamp._Unit != "mm")
                {
                    KeyShiftX /= 10;
                    KeyShiftY /= 10;
                }
                // Runs over every grid row and indexes LineEnable with the same row number, so
                // LineEnable needs at least as many entries as the grid has rows.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (userStamp.LineEnable[i] == true || i == userStamp.FoucusStep)
                    {
                        if (i == -1)
                        {
                            break;
                        }

                        {
                            String Cmd = "";
                            // A Cmd cell that cannot be read counts as empty, and the switch below
                            // then skips the row.
                            try
                            {
                                Cmd = dataGridView1.Rows[i].Cells["Cmd"].Value.ToString();
                            }
                            catch
                            {
                                Cmd = "";
                            }

                            switch (Cmd)
                            {
                                // Rows with an empty command or JOIN are left where they are.
                                case "":
                                    continue;
                                case "JOIN":
                                    continue;

                                // Moves the start point (Sx, Sy) and the point (X, Y) by the same
                                // step, so the shape keeps its size. Each value is parsed, shifted
                                // and written back with the XYDotPosition format. For example, Sx
                                // "10" plus 0.1 is 10.1 before formatting.
                                case "CIR":     // Sx,Sy
                                case "LINE":     // Sx,Sy
                                    {
                                        string TmpString = dataGridView1.Rows[i].Cells["Sx"].Value.ToString();
                                        string TmpString2 = dataGridView1.Rows[i].Cells["Sy"].Value.ToString();
                                        double x = Double.Parse(TmpString) + KeyShiftX;
                                        double y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["Sx"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Sy"].Value = y.ToString(userStamp.XYDotPosition);

                                        TmpString = dataGridView1.Rows[i].Cells["X"].Value.ToString();
                                        TmpString2 = dataGridView1.Rows[i].Cells["Y"].Value.ToString();
                                        x = Double.Parse(TmpString) + KeyShiftX;
                                        y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["X"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Y"].Value = y.ToString(userStamp.XYDotPosition);
                                    }
                                    break;

                                case "ARC":
                                case "arc":
                                    {
                                        // For arcs, cordinatesTranseARC is called with the row and
                                        // its command before the cells are read. The shift is then
                                        // added to whatever values the cells hold after that call.
                                        userStamp.cordinatesTranseARC(i, userStamp.dt_Stamp, Cmd);

                                        string TmpString = dataGridView1.Rows[i].Cells["Sx"].Value.ToString();
                                        string TmpString2 = dataGridView1.Rows[i].Cells["Sy"].Value.ToString();
                                        double x = Double.Parse(TmpString) + KeyShiftX;
                                        double y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["Sx"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Sy"].Value = y.ToString(userStamp.XYDotPosition);

                                        TmpString = dataGridView1.Rows[i].Cells["X"].Value.ToString();
                                        TmpString2 = dataGridView1.Rows[i].Cells["Y"].Value.ToString();
                                        x = Double.Parse(TmpString) + KeyShiftX;
                                        y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["X"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Y"].Value = y.ToString(userStamp.XYDotPosition);
                                    }
                                    break;
                                default:
                                    {
                                        string TmpString = dataGridView1.Rows[i].Cells["Sx"].Value.ToString();
                                        string TmpString2 = dataGridView1.Rows[i].Cells["Sy"].Value.ToString();
                                        double x = Double.Parse(TmpString) + KeyShiftX;
                                        double y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["Sx"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Sy"].Value = y.ToString(userStamp.XYDotPosition);

                                        TmpString = dataGridView1.Rows[i].Cells["X"].Value.ToString();
                                        TmpString2 = dataGridView1.Rows[i].Cells["Y"].Value.ToString();
                                        x = Double.Parse(TmpString) + KeyShiftX;
                                        y = Double.Parse(TmpString2) + KeyShiftY;
                                        dataGridView1.Rows[i].Cells["X"].Value = x.ToString(userStamp.XYDotPosition);
                                        dataGridView1.Rows[i].Cells["Y"].Value = y.ToString(userStamp.XYDotPosition);
                                    }
                                    break;
                            }
                        }
                    }
                }
                // Redraws once, after all rows have been moved.
                UpdateStampView("def");
            }

            #region ctrl+v //コピペ
            // Tested apart from the arrow switch. V falls into the default branch there, so
            // pasting never moves any rows.
            if (e.Control && e.KeyCode == Keys.V)
            {
                Datagrid1Pase();
            }
            #endregion
        }
        /// <summary>
        /// Pastes clipboard text into the current cell. Numeric columns accept only text that
        /// Double.Parse reads. That text is stored in its re-formatted form, for example "+1.50"
        /// becomes "1.5". If parsing fails, the cell is left unchanged. Texts takes the clipboard
        /// as is. Paste is ignored in every other column. A pasted value then gets the update a typed
        /// one gets (dataGridView1_CellEndEdit).
        /// </summary>
        void Datagrid1Pase()
        {
            // Reads CurrentCell without a null check, so a cell must be current whenever Ctrl+V
            // reaches this method.
            int ColumnIndex = dataGridView1.CurrentCell.ColumnIndex;
            if (Clipboard.ContainsText())
            {
                String str;
                switch (dataGridView1.Columns[ColumnIndex].Name)
                {
                    case "FH":  // 数字のカラムなら、数値のみ
                    case "FW":
                    case "A":
                    case "F":
                    case "P":
                    case "W":
                    case "X":
                    case "Y":
                    case "h":
                    case "m":
                    case "n":
                    case "r":
                        str = Clipboard.GetText();
                        try
                        {
                            str = Double.Parse(str).ToString();
                            dataGridView1.CurrentCell.Value = str;
                            dataGridView1_CellEndEdit(dataGridView1, new DataGridViewCellEventArgs(ColumnIndex, dataGridView1.CurrentCell.RowIndex));
                        }
                        catch { }
                        break;
                    case "Texts":   // 文字列は全部OK
                        str = Clipboard.GetText();
                        dataGridView1.CurrentCell.Value = str;
                        dataGridView1_CellEndEdit(dataGridView1, new DataGridViewCellEventArgs(ColumnIndex, dataGridView1.CurrentCell.RowIndex));
                        break;
                }
            }
        }
        /// <summary>
        /// Edits the "Orign" value of row IndexY in a Form_CMD_RefrencePoint dialog. Rows with an
        /// empty command do nothing. BYP, byp and LINE go to DatagridCmdLineAdd and no dialog is
        /// shown. Arcs are recomputed with cordinatesTranseARC and every other command with
        /// cordinatesTranse. On OK the result is recorded with SetUndoDatable.
        /// </summary>
        private void doubleClick_reesponse_orgin(int IndexY)
        {
            Form_CMD_RefrencePoint Form = new Form_CMD_RefrencePoint(this, userStamp.LineEnable, dataGridView1, IndexY);
            Form.Cmd = userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString();

            // `as string` yields null when the cell holds something other than a string. A null
            // matches no case label and lands in default.
            switch (dataGridView1.Rows[IndexY].Cells["Cmd"].Value as string)
            {
                case "":
                    break;
                case "BYP":
                case "byp":
                case "LINE":
                    DatagridCmdLineAdd(IndexY);
                    break;
                case "ARC":
                case "arc":
                    Form.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(Form);
                    Form.RefrencePoint = userStamp.dt_Stamp.Rows[IndexY]["Orign"].ToString();
                    Form.Cmd = userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString();
                    if (Form.ShowDialog() == DialogResult.OK)
                    {
                        // The new reference point is stored and the coordinates recomputed before
                        // SetUndoDatable, so the snapshot holds the recomputed row and not a
                        // half-updated one.
                        userStamp.dt_Stamp.Rows[IndexY]["Orign"] = Form.RefrencePoint;
                        userStamp.cordinatesTranseARC(IndexY, userStamp.dt_Stamp, dataGridView1.Rows[IndexY].Cells["Cmd"].Value.ToString());
                        SetUndoDatable();
                        dataGridView1.Rows[IndexY].Cells["Orign"].Selected = true;
                    }
                    break;
                default:
                    Form.StartPosition = FormStartPosition.CenterParent;
                    AddOwnedForm(Form);
                    Form.RefrencePoint = userStamp.dt_Stamp.Rows[IndexY]["Orign"].ToString();
                    Form.Cmd = userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString();
                    if (Form.ShowDialog() == DialogResult.OK)
                    {
                        userStamp.dt_Stamp.Rows[IndexY]["Orign"] = Form.RefrencePoint;
                        userStamp.cordinatesTranse(IndexY, userStamp.dt_Stamp);
                        SetUndoDatable();
                        dataGridView1.Rows[IndexY].Cells["Orign"].Selected = true;
                    }
                    break;
            }
            dataGridView1.Refresh();
            // The dialog is built before the switch, so it is disposed here on every path,
            // including the ones that never show it. A form shown with ShowDialog is not disposed
            // when it closes.
            Form.Dispose();
        }
        /// <summary>
        /// Opens the editor that fits row IndexY's command and sets FoucusStep to that row first.
        /// The text-like commands (TEXT, ARC, QR, DM) use Form_CMD_setText and return early while
        /// Form_CMD_SelectOpenFlag is set, which also skips the final PicM. On OK they write the
        /// dialog's values and take an undo snapshot. On Cancel they write the saved values back.
        /// </summary>
        private void doubleClick_reesponse1(int IndexY)
        {
            #region データ保存
            // Saved before any dialog opens so that Cancel can put them back. Each branch restores
            // only the fields it names: old_FP only for TEXT/ARC, and old_n only for DM.
            string old_FN = userStamp.dt_Stamp.Rows[IndexY]["FN"].ToString();
            string old_Texts = userStamp.dt_Stamp.Rows[IndexY]["Texts"].ToString();
            string old_FP = userStamp.dt_Stamp.Rows[IndexY]["FP"].ToString();    //--文字表示位置
            string old_m = userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();      //--読み取りスケール　//Param
            string old_n = userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();      //--セルサイズ
            #endregion
            userStamp.FoucusStep = IndexY;
            switch (dataGridView1.Rows[IndexY].Cells["Cmd"].Value as string)
            {
                case "TEXT":
                case "text":
                case "ARC":
                case "arc":
                    {
                        if (Form_CMD_SelectOpenFlag)
                        {
                            return;
                        }

                        Form_CMD_setText Form = new Form_CMD_setText(this);
                        Form.lineMode = UserStamp.LineMode.Edit;
                        Form.IndexY = IndexY;
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        Form.fontNo = userStamp.dt_Stamp.Rows[IndexY]["FN"].ToString();
                        Form.StampString = userStamp.dt_Stamp.Rows[IndexY]["Texts"].ToString();
                        Form.Owner = this;
                        if (Form.ShowDialog() == DialogResult.OK)
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = Form.StampString;
                            // The font name comes from Settings.Default.UseFontName, not from the
                            // fontNo given to the dialog.
                            userStamp.dt_Stamp.Rows[IndexY]["FN"] = Settings.Default.UseFontName;
                            SetUndoDatable();
                        }
                        else
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["FN"] = old_FN;
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = old_Texts;
                            userStamp.dt_Stamp.Rows[IndexY]["FP"] = old_FP;
                        }
                    }
                    break;

                case "QR":
                    {
                        if (Form_CMD_SelectOpenFlag)
                        {
                            return;
                        }

                        Form_CMD_setText Form = new Form_CMD_setText(this);
                        Form.lineMode = UserStamp.LineMode.Edit;
                        Form.IndexY = IndexY;
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        Form.StampString = userStamp.dt_Stamp.Rows[IndexY]["Texts"].ToString();
                        Form.QRLevel = userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                        Form.Owner = this;
                        Form.Mode = "QR";
                        if (Form.ShowDialog() == DialogResult.OK)
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = Form.StampString;
                            userStamp.dt_Stamp.Rows[IndexY]["m"] = Form.QRLevel;
                            SetUndoDatable();
                        }
                        else
                        {
                            // For QR, Cancel clears FN instead of restoring old_FN, while Texts
                            // and m get their saved values back.
                            userStamp.dt_Stamp.Rows[IndexY]["FN"] = "";
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = old_Texts;
                            userStamp.dt_Stamp.Rows[IndexY]["m"] = old_m;
                        }
                    }
                    break;
                case "DM":
                    {
                        if (Form_CMD_SelectOpenFlag)
                        {
                            return;
                        }
                        Form_CMD_setText Form = new Form_CMD_setText(this);
                        Form.lineMode = UserStamp.LineMode.Edit;
                        Form.IndexY = IndexY;
                        Form.Owner = this;
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        Form.StampString = userStamp.dt_Stamp.Rows[IndexY]["Texts"].ToString();
                        Form.DMX = userStamp.dt_Stamp.Rows[IndexY]["m"].ToString();
                        Form.DMY = userStamp.dt_Stamp.Rows[IndexY]["n"].ToString();
                        Form.Mode = "DM";
                        if (Form.ShowDialog() == DialogResult.OK)
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = Form.StampString;
                            userStamp.dt_Stamp.Rows[IndexY]["m"] = Form.DMX;
                            userStamp.dt_Stamp.Rows[IndexY]["n"] = Form.DMY;
                            SetUndoDatable();
                        }
                        else
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["FN"] = old_FN;
                            userStamp.dt_Stamp.Rows[IndexY]["Texts"] = old_Texts;
                            userStamp.dt_Stamp.Rows[IndexY]["m"] = old_m;
                            userStamp.dt_Stamp.Rows[IndexY]["n"] = old_n;
                        }
                    }
                    break;

                // BYP rows use Form_CMD_POS to edit Cmd, W (as wait_time) and h (as PosZ). This
                // branch takes no undo snapshot on OK.
                case "BYP":
                case "byp":
                    {
                        Form_CMD_POS Form = new Form_CMD_POS(this);
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        Form.IndexY = IndexY;
                        Form.CMD = userStamp.dt_Stamp.Rows[IndexY]["Cmd"].ToString();
                        Form.wait_time = userStamp.dt_Stamp.Rows[IndexY]["W"].ToString();
                        Form.PosZ = userStamp.dt_Stamp.Rows[IndexY]["h"].ToString();
                        // The values to restore are read back from the form just after being
                        // loaded into it, so they match the row as it stood before the dialog.
                        string old_CMD = Form.CMD;
                        string old_W = Form.wait_time;
                        string old_h = Form.PosZ;
                        if (Form.ShowDialog() == DialogResult.OK)
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["Cmd"] = Form.CMD;
                            userStamp.dt_Stamp.Rows[IndexY]["W"] = Form.wait_time;
                            userStamp.dt_Stamp.Rows[IndexY]["h"] = Form.PosZ;
                        }
                        else
                        {
                            userStamp.dt_Stamp.Rows[IndexY]["Cmd"] = old_CMD;
                            userStamp.dt_Stamp.Rows[IndexY]["W"] = old_W;
                            userStamp.dt_Stamp.Rows[IndexY]["h"] = old_h;
                        }
                    }
                    break;
                // Shape commands are edited in Form_H_OBJCT, which gets this form and the row
                // index. The view is redrawn only when the dialog returns OK.
                case "RECT":     // Sx,Sy
                case "LINE":     // Sx,Sy
                case "OVAL":     // Sx,Sy
                case "TRY":     // Sx,Sy
                case "TRI":     // Sx,Sy
                case "CIR":     // Sx,Sy
                    {
                        Form_H_OBJCT Form = new Form_H_OBJCT(this, IndexY);
                        Form.lineMode = UserStamp.LineMode.Edit;
                        Form.IndexY = IndexY;
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        if (Form.ShowDialog() == DialogResult.OK)
                        {
                            UpdateStampView("def");
                        }
                    }
                    break;
                // BMP and DRW use the same dialog, but its result is ignored here. Drawing is left
                // to the PicM call below.
                case "BMP":
                case "DRW":
                    {
                        Form_H_OBJCT Form = new Form_H_OBJCT(this, IndexY);
                        Form.lineMode = UserStamp.LineMode.Edit;
                        Form.IndexY = IndexY;
                        Form.StartPosition = FormStartPosition.CenterParent;
                        AddOwnedForm(Form);
                        Form.ShowDialog();
                    }
                    break;
                // Every other command, including null, goes to DatagridCmdLineAdd.
                default:
                    DatagridCmdLineAdd(IndexY);
                    break;
            }
            // Runs after every branch except the early returns in TEXT, ARC, QR and DM.
            PicM();
        }
        #endregion

        #region file メニュー
        /// <summary>
        /// Sets ObjCount to the lowest number whose name "N" + two digits + extension appears in no
        /// Texts cell. The extension is ".MDO" when row Line is BMP and ".MBD" otherwise. Worked
        /// example: if Texts holds N00.MBD and N01.MBD, the tries 0 and 1 hit, 2 misses, and
        /// ObjCount ends at 2. The outer loop makes at most Rows.Count tries. A negative Line
        /// leaves ObjCount at 0.
        /// </summary>
        public void MakeObjTemNo(int Line)
        {
            ObjCount = 0;
            if (Line < 0) return;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                bool hit = false;
                string NowObjName = "";
                #region 新規 
                // The extension depends only on row Line, so it stays the same for every try.
                if (userStamp.dt_Stamp.Rows[Line]["Cmd"].ToString() == "BMP")
                {
                    NowObjName = "N" + ObjCount.ToString("00") + ".MDO";
                }
                else
                {
                    NowObjName = "N" + ObjCount.ToString("00") + ".MBD";
                }
                #endregion
                for (int j = 0; j < dataGridView1.Rows.Count; j++)
                {
                    string TmpString = "";
                    try
                    {
                        TmpString = dataGridView1.Rows[j].Cells["Texts"].Value.ToString();
                    }
                    catch { }
                    if (NowObjName == TmpString)
                    {
                        hit = true;
                        break;
                    }
                }
                if (hit == false) break;
                ObjCount++;
            }
        }
        /// <summary>
        /// After the user confirms the warning, selects file slot 0 and clears the grid. Only when
        /// user.ComimucationCheck() is true is ObjCount reset and UpLoadStampClearFile(0) called.
        /// </summary>
        private void toolStripButton_NewStampFile_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(User.MESS_Comment[19], "War", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                toolStripComboBox_StampFileNo.SelectedIndex = 0;
                ClearStampFile();                         //すべて消去
                if (user.ComimucationCheck() == true)
                {
                    ObjCount = 0;
                    UpLoadStampClearFile(0);
                }
            }
        }
        /// <summary>
        /// The order matters: the new table is built before initUndoTable, so every undo slot holds
        /// the empty stamp and Undo cannot bring back the cleared data. File names are then blanked
        /// and the view redrawn.
        /// </summary>
        public void ClearStampFile()
        {
            userStamp.SetSerialDefault();
            userStamp.MakeNew(dataGridView1);
            initUndoTable();
            userStamp.StampFileName = "";
            OpenStampFileName = "";
            OldFile0 = "";
            PicM();
        }
        #endregion

        #region dataGridView1
        /// <summary>
        /// With the user level at Disable, the focus step is set to -1 and nothing else happens.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (user.userLevelField == User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
                return;
            }
            // A pending edit is committed right away so the change reaches the bound data and the
            // redraw without waiting for the cell to lose focus.
            if (dataGridView1.IsCurrentCellDirty == true)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                UpdateStampView("def");
            }
        }
        #endregion

        /// <summary>
        /// The first SizeChanged event doubles as one-time startup. FirstBoot is set before the
        /// try, so a failure in CheckApriMode is swallowed and not retried, and timer2 then does
        /// not start. Later, only maximising calls ViewInit.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (FirstBoot == false)
            {
                FirstBoot = true;
                try
                {
                    CheckApriMode();    //他のままのFORMで起動されていた場合
                    this.timer2.Start();
                }
                catch { }
            }
            if (this.WindowState == FormWindowState.Minimized)
            {
                //ウインドウが最小化
            }
            else if (this.WindowState == FormWindowState.Maximized)
            {
                ViewInit();
            }
        }
        /// <summary>
        /// Filters typed characters in numeric columns. The column name is read from
        /// dt_Stamp.Columns by the grid's column index, which relies on both having the same column
        /// order. The match is case-sensitive, so only dt_Stamp columns with exactly these names
        /// get the filter.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int ColumnIndex = dataGridView1.CurrentCell.ColumnIndex;
            int RowIndex = dataGridView1.CurrentRow.Index;
            string CurrentColumName = userStamp.dt_Stamp.Columns[ColumnIndex].ColumnName;
            string Cmd = dataGridView1.Rows[RowIndex].Cells["CMD"].Value.ToString();
            switch (CurrentColumName)
            {
                case "VP":
                case "F":
                case "a":
                case "h":
                case "m":
                case "n":
                case "p":
                case "r":
                case "w":
                case "x":
                case "y":
                    KeyCheckFunction(ref e);
                    break;
            }
        }
        /// <summary>
        /// Lets through only digits, '.', '+', '-' and backspace (8). Setting Handled drops any
        /// other character. Order and count are not checked, so "1-.-" gets through here and is
        /// rejected later when Double.Parse fails in validation.
        /// </summary>
        private void KeyCheckFunction(ref KeyPressEventArgs e)
        {
            if (((e.KeyChar < '0') || (e.KeyChar > '9')) && (e.KeyChar != '.') && (e.KeyChar != '+') && (e.KeyChar != '-') && (e.KeyChar != 8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// s文字列が指定したバイト数以下になるまで
        /// 文字列末尾から文字を削る
        /// </summary>
        /// <param name="str">本体文字列</param>
        /// <param name="byteCount">バイト数</param>
        /// <param name="end">文字列が途中で切られて場合、
        /// このパラメータにtrueが代入される</param>
        /// <returns>byteCountバイト以下になった文字列</returns>
        public static string GetByteSubstr(string str, int byteCount, ref bool end)
        {
            // Truncation works on Shift_JIS bytes. cut1 decodes the first byteCount bytes and cut2
            // one byte more. If the cut falls inside a two-byte character, cut1 ends in a stray
            // character that the extra byte completes in cut2, so both lengths are equal and that
            // last character is removed. Example: "ab" followed by a two-byte character, with
            // byteCount 3, gives cut1 and cut2 of three characters each, so "ab" is returned. When
            // the cut falls on a boundary, cut2 is one character longer and cut1 is returned as
            // is.
            end = false;
            //エンコーディングはシフトJIS
            System.Text.Encoding enc =
                System.Text.Encoding.GetEncoding("Shift_JIS");

            if (enc.GetByteCount(str) <= byteCount)
            {
                return str;
            }
            else
            {
                end = true;
            }

            byte[] beforeBytes = enc.GetBytes(str);
            // つかみ余裕をもって切る
            string cut1 = enc.GetString(beforeBytes, 0, byteCount);
            string cut2 = enc.GetString(beforeBytes, 0, byteCount + 1);

            if (cut1.Length == cut2.Length)
            {
                return cut1.Remove(cut1.Length - 1);
            }
            else
            {
                return cut1;
            }
        }
        /// <summary>
        /// Same truncation as GetByteSubstr, and it also sets err when the Shift_JIS byte count
        /// differs from the character count. That happens whenever a character needs more than one
        /// byte, e.g. "A1" passes but any two-byte character sets err.
        /// </summary>
        public static string CheckHankakuOnly(string str, int byteCount, ref bool end, ref bool err)
        {
            end = false;
            err = false;
            //エンコーディングはシフトJIS
            System.Text.Encoding enc =
                System.Text.Encoding.GetEncoding("Shift_JIS");

            int beforeLen = enc.GetByteCount(str);
            if (str.Length != beforeLen)
            {
                err = true;
            }

            if (enc.GetByteCount(str) <= byteCount)
            {
                return str;
            }
            else
            {
                end = true;
            }

            byte[] beforeBytes = enc.GetBytes(str);
            // つかみ余裕をもって切る
            string cut1 = enc.GetString(beforeBytes, 0, byteCount);
            string cut2 = enc.GetString(beforeBytes, 0, byteCount + 1);

            if (cut1.Length == cut2.Length)
            {
                return cut1.Remove(cut1.Length - 1);
            }
            else
            {
                return cut1;
            }
        }
        /// <summary>
        /// Runs when a grid cell is about to commit. Texts must not be empty and must fit its byte
        /// limit: 80 Shift_JIS bytes for QR, 80 one-byte characters for DM, and 50 bytes otherwise.
        /// Numeric columns must parse as numbers. A rejected value is dropped with CancelEdit and
        /// e.Cancel.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // The current row and its command are read before the early return below, so these
            // lookups also run for the new row and outside edit mode.
            int RowIndex = dataGridView1.CurrentRow.Index;
            int ColumnIndex = e.ColumnIndex;
            string CurrentColumName = dgv.Columns[e.ColumnIndex].Name;
            string Cmd = dataGridView1.Rows[RowIndex].Cells["CMD"].Value.ToString();
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellInEditMode) return;

            #region テキストボックスエンド
            if (dataGridView1.Columns[ColumnIndex].Name == "Texts")
            {
                string NewString = e.FormattedValue.ToString();
                if (NewString == "")
                {
                    dgv.CancelEdit(); e.Cancel = true;   //22/10/05 B
                }
                else
                    switch (Cmd)
                    {
                        case "QR":
                            {
                                bool end = false;
                                // Only the end flag is used. The truncated string is thrown away,
                                // because too-long text is rejected, not shortened.
                                GetByteSubstr(NewString, 80, ref end);
                                if (end)
                                {
                                    dgv.CancelEdit(); e.Cancel = true;
                                }
                            }
                            break;
                        case "DM":
                            {
                                bool end = false, err = false;
                                CheckHankakuOnly(NewString, 80, ref end, ref err);
                                if (end || err)
                                {
                                    dgv.CancelEdit(); e.Cancel = true;
                                }
                            }
                            break;
                        default:
                            {
                                bool end = false;
                                GetByteSubstr(NewString, 50, ref end);
                                if (end)
                                {
                                    dgv.CancelEdit(); e.Cancel = true;
                                }
                            }
                            break;
                    }
            }
            #endregion

            // For _Name_Lift "1" to "5" with a BYP/byp row, the columns listed below are parsed.
            // Every other case goes through DataGridDataCheckBrantch, which checks the same column
            // set.
            switch (userStamp._Name_Lift)
            {
                case "1":
                case "2":
                case "3":
                case "4":
                case "5":
                    if (Cmd == "BYP" || Cmd == "byp")
                    {
                        switch (CurrentColumName)
                        {
                            case "FH":
                            case "FW":
                            case "Speed":
                            case "A":
                            case "F":
                            case "P":
                            case "W":
                            case "X":
                            case "Y":
                            case "m":
                            case "n":
                            case "r":
                                DataGridDatacheck(ref dgv, ref e);
                                break;
                            case "h":
                                DataGridDatacheck(ref dgv, ref e);
                                break;
                        }
                    }
                    else
                    {
                        DataGridDataCheckBrantch(CurrentColumName, ref dgv, ref e);
                    }
                    break;
                default:
                    DataGridDataCheckBrantch(CurrentColumName, ref dgv, ref e);
                    break;
            }
        }
        void DataGridDataCheckBrantch(string CurrentColumName, ref DataGridView dgv, ref DataGridViewCellValidatingEventArgs e)
        {
            switch (CurrentColumName)
            {
                case "FH":
                case "FW":
                case "Speed":
                case "A":
                case "F":
                case "P":
                case "W":
                case "X":
                case "Y":
                case "h":
                case "m":
                case "n":
                case "r":
                    DataGridDatacheck(ref dgv, ref e);
                    break;
            }
        }
        /// <summary>
        /// Accepts an empty value or one that Double.Parse reads. Anything else cancels the edit.
        /// </summary>
        private void DataGridDatacheckBrankOK(ref DataGridView dgv, ref DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                string TempString = e.FormattedValue.ToString();
                if (!TempString.Equals(""))
                {
                    double TempValue = Double.Parse(TempString);
                }
                return;
            }
            catch
            {
                dgv.CancelEdit();
                e.Cancel = true;
            }
        }
        /// <summary>
        /// A blank is accepted only when the row's dt_Stamp command is empty. Otherwise the value
        /// must parse, so "" on a LINE row makes Double.Parse throw and the edit is cancelled.
        /// e.RowIndex indexes dt_Stamp directly, which relies on grid rows and table rows lining
        /// up.
        /// </summary>
        private void DataGridDatacheck(ref DataGridView dgv, ref DataGridViewCellValidatingEventArgs e)
        {
            try
            {
                #region タイヤコマンドを削除したあとは、ブランクが所用しているにもかかわらず読み取りに行って落ちていた　//22/10/05 G
                string TempString = e.FormattedValue.ToString();
                if (TempString == "" && userStamp.dt_Stamp.Rows[e.RowIndex]["Cmd"].ToString() == "")
                {
                    return;
                }
                #endregion
                double TempValue = Double.Parse(TempString);
                return;
            }
            catch
            {
                dgv.CancelEdit();
                e.Cancel = true;
            }
        }

        #region UNDO
        /// <summary>
        /// Every slot gets its own copy of the current table, so no two slots share a DataTable and
        /// an empty ring restores the current state.
        /// </summary>
        private void initUndoTable()
        {
            for (int j = 0; j < UndoTable.Length; j++)
            {
                UndoTable[j] = userStamp.dt_Stamp.Copy();
            }
        }
        /// <summary>
        /// Moves to the next slot and records the current table there. When the pointer reaches
        /// UndoEge, that edge is pushed one slot ahead, which drops the oldest snapshot. RedoEge is
        /// set to the slot after the new one. Rows are
        /// copied cell by cell into a table that has the dt_Stamp columns. Any new change disables
        /// Redo.
        /// </summary>
        public void SetUndoDatable()
        {
            // Ring example with a size of 3: a point of 2 wraps to 0. If UndoEge is 0, the edge
            // moves to 1 so that slot 0 can be overwritten, and RedoEge becomes 1.
            UndoTablePoint++;
            if (UndoTabmeMax <= UndoTablePoint) { UndoTablePoint = 0; }

            if (UndoTablePoint == UndoEge)
            {
                UndoEge++;
                if (UndoTabmeMax <= UndoEge) { UndoEge = 0; }
            }
            RedoEge = UndoTablePoint + 1;
            if (UndoTabmeMax <= RedoEge) { RedoEge = 0; }
            // The slot's table is rebuilt with the dt_Stamp columns before the rows are copied
            // value by value.
            userStamp.MakeColumn_dt_stamp(ref UndoTable[UndoTablePoint]);
            for (int i = 0; i < userStamp.dt_Stamp.Rows.Count; i++)
            {
                DataRow dr = UndoTable[UndoTablePoint].NewRow();
                for (int j = 0; j < userStamp.dt_Stamp.Columns.Count; j++)
                {
                    dr[j] = userStamp.dt_Stamp.Rows[i][j];
                }
                UndoTable[UndoTablePoint].Rows.Add(dr);
            }
            redoToolStripMenuItem.Enabled = false;
            toolStripMenuItem_Undo.Enabled = true;
        }
        /// <summary>
        /// One handler serves both menu items and tells them apart by the sender's Name. The view
        /// is redrawn after either one.
        /// </summary>
        private void toolStripMenuItem_Undo_Click(object sender, EventArgs e)
        {
            switch (((ToolStripMenuItem)sender).Name)
            {
                case "toolStripMenuItem_Undo":
                    Undo();
                    break;
                case "redoToolStripMenuItem":
                    ReDo();
                    break;
            }
            UpdateStampView("def");
        }
        /// <summary>
        /// Steps back one slot, wrapping at 0. The slot at UndoEge is never restored: reaching it
        /// disables Undo instead, so the oldest state that can be reached is the slot just after
        /// the edge. Example: point 5 and edge 2 restores 4 and then 3, and the next try disables
        /// Undo. A slot with no rows is skipped without moving the pointer.
        /// </summary>
        private void Undo()
        {
            int TmpPoint = UndoTablePoint;
            TmpPoint--;
            if (TmpPoint < 0) { TmpPoint = UndoTabmeMax - 1; }
            if (TmpPoint == UndoEge)
            {
                toolStripMenuItem_Undo.Enabled = false;
            }
            else
            {
                if (UndoTable[TmpPoint].Rows.Count != 0)
                {
                    // The snapshot is copied, not bound directly, so editing the grid cannot
                    // change the stored slot. The grid is then rebound to the new dt_Stamp.
                    userStamp.dt_Stamp = UndoTable[TmpPoint].Copy();
                    dataGridView1.DataSource = userStamp.dt_Stamp;
                    UndoTablePoint = TmpPoint;
                }
            }
            redoToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Steps forward one slot, wrapping at UndoTabmeMax. Reaching RedoEge disables Redo and
        /// restores nothing, so Redo stops just before the slot that SetUndoDatable marked as the
        /// end. Unlike Undo, the slot's row count is not checked.
        /// </summary>
        private void ReDo()
        {
            int TmpPoint = UndoTablePoint;
            TmpPoint++;
            if (UndoTabmeMax <= TmpPoint) { TmpPoint = 0; }
            if (TmpPoint == RedoEge)
            {
                redoToolStripMenuItem.Enabled = false;
            }
            else
            {
                userStamp.dt_Stamp = UndoTable[TmpPoint].Copy();
                dataGridView1.DataSource = userStamp.dt_Stamp;
                UndoTablePoint = TmpPoint;
            }
        }
        #endregion UNDO
        /// <summary>
        /// A left click on a row header (column -1) stores that row in MouawCleckRowNunbwr. Any
        /// other click leaves it at -1. With the user level at Disable, the focus step is set to -1
        /// and the click is ignored.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (user.userLevelField == User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
                return;
            }

            DataGridView dgv = (DataGridView)sender;
            MouawCleckRowNunbwr = -1;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (e.ColumnIndex == -1)
                    {
                        MouawCleckRowNunbwr = e.RowIndex;
                        return;
                    }
                    else
                    {
                        string ColumnName = dgv.Columns[e.ColumnIndex].Name;
                    }
                    break;
            }
        }
        /// <summary>
        /// Redraws with PicM after each mouse release in a cell, unless the user level is Disable.
        /// </summary>
        private void dataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (user.userLevelField == User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
                return;
            }

            PicM();
        }
        /// <summary>
        /// Redraws only when the focused row changes, so moving between columns of the same row
        /// does not repaint. FoucseDatagrid is set on every entry.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            int ColumnIndex = dataGridView1.CurrentCell.ColumnIndex;
            int RowIndex = dataGridView1.CurrentCell.RowIndex;
            userStamp.FoucseDatagrid = true;
            if (userStamp.FoucusStep != RowIndex)
            {
                userStamp.FoucusStep = RowIndex;            // フォーカス位置保存
                UpdateStampView("dataGridView1_CellEnter");
            }
        }
        void setDatagridView()
        {
            setPicturBoxHightSize();
        }
    }
}
