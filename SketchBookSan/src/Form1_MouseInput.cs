/*
 * Mouse and context-menu handling that edits a command table shown in dataGridView1 and held in
 * userStamp.dt_Stamp. Dragging on the picture rewrites one row: ObjRotation and objLine turn the
 * pointer offset into new x/y, m/n, w/h or angle A values. On mouse-up, when no row is focused, a
 * sufficiently large drag opens Form_CMD_Select to add a new command. Otherwise the release point
 * is checked against the focused row to update the selection. State carries from mouse-down
 * through mouse-up in shared fields such as MouseStartStep, MouseStartX/Y, foucusType and
 * userStamp.FoucusStep. The menu handlers insert, delete, copy, cut and paste rows or cells, and
 * most edits end with UpdateStampView and SetUndoDatable.
 */
using OpenCvSharp;
using System;
using System.Data;
using System.Windows.Forms;
using SketchBookSan.UserTool;
using SketchBookSan.UserForm;
using SketchBookSan.Properties;
using System.Threading;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {

        #region マウスイベント

        /// <summary>
        /// Applies a drag to the row at MouseStartStep, measuring the pointer (mX, mY) from that
        /// row's stored x,y in dt_Stamp; the grid cell Cmd decides whether it moves, resizes or
        /// rotates.
        /// </summary>
        public void ObjRotation(double mX, double mY)
        {
            double Axis_X;
            // Any missing, non-numeric or out-of-range value makes the axis 0, so the offset is
            // then measured from the origin.
            try
            {
                Axis_X = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString());
            }
            catch
            {
                Axis_X = 0;
            }

            double Axis_Y;
            try
            {
                Axis_Y = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString());
            }
            catch
            {
                Axis_Y = 0;
            }

            double sXX = (mX - Axis_X);
            // Y is negated so sYY grows upward, which gives a mathematical angle for Atan below;
            // the BYP and XY branches subtract it again so y still follows the pointer.
            double sYY = -(mY - Axis_Y);

            //以下、回転角度（A値）の計算
            double StepAngle;

            // A Cmd value that is not a string becomes null here and falls to the rotation case.
            switch (dataGridView1.Rows[MouseStartStep].Cells["Cmd"].Value as string)
            {
                case "BYP":
                case "byp":
                    // BYP rows move by the drag offset: MouseStartX 10, Axis_X 10, mX 13 gives x =
                    // 13; y works out to MouseStartY + (mY - Axis_Y).
                    dataGridView1.Rows[MouseStartStep].Cells["x"].Value = (MouseStartX + sXX).ToString(userStamp.XYDotPosition);
                    dataGridView1.Rows[MouseStartStep].Cells["y"].Value = (MouseStartY - sYY).ToString(userStamp.XYDotPosition);
                    break;
                case "LINE":
                    objLine(sXX, sYY);
                    break;
                default:
                    // Atan returns -90..90 degrees, so quadrants are restored below: sXX -1, sYY 1
                    // gives -45 + 180 = 135; sXX 1, sYY -1 gives -45 + 360 = 315; sXX 0 with sYY
                    // below 0 divides to -Infinity, giving -90 + 360 = 270.
                    StepAngle = Math.Atan(sYY / sXX) * 360 / (2 * Math.PI);
                    if (sXX < 0) { StepAngle += 180; }
                    if (StepAngle < 0) { StepAngle += 360; }

                    // The row turns by how far the pointer has swept around its anchor:
                    // StepStartAngle 10, ClikStartAngle 30 and a current angle of 75 give A = 55.
                    dataGridView1.Rows[MouseStartStep].Cells["A"].Value = (StepAngle - ClikStartAngle + StepStartAngle).ToString(userStamp.AngDotPosition);

                    KeepAnchorOnResize(dataGridView1, dataGridView1.Columns["A"].Index, MouseStartStep);//データグリッドビュー各所の　必要ない部分有るけど　ここで使用しているのはここだけ(まだ)
                    break;
            }
        }
        /// <summary>
        /// For LINE rows, foucusType chooses which pair of cells receives the drag; XY is offset
        /// from the start point, MN and WH take the raw offsets, and any other focus type writes
        /// nothing.
        /// </summary>
        private void objLine(double X, double Y)
        {
            switch (foucusType)
            {
                case UserStamp.FoucusType.XY:
                    dataGridView1.Rows[MouseStartStep].Cells["x"].Value = (MouseStartX + X).ToString(userStamp.XYDotPosition);
                    dataGridView1.Rows[MouseStartStep].Cells["y"].Value = (MouseStartY - Y).ToString(userStamp.XYDotPosition);
                    break;
                case UserStamp.FoucusType.MN:
                    dataGridView1.Rows[MouseStartStep].Cells["m"].Value = (X).ToString(userStamp.XYDotPosition);
                    dataGridView1.Rows[MouseStartStep].Cells["n"].Value = (Y).ToString(userStamp.XYDotPosition);
                    break;
                case UserStamp.FoucusType.WH:
                    dataGridView1.Rows[MouseStartStep].Cells["w"].Value = (X).ToString(userStamp.XYDotPosition);
                    dataGridView1.Rows[MouseStartStep].Cells["h"].Value = (Y).ToString(userStamp.XYDotPosition);
                    break;
            }
        }

        /// <summary>
        /// Drag flags are cleared before any early return, so a disabled user or a consumed release
        /// still ends the drag.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            user._moouseMoveFlag = false;
            userStamp.MouseDownFlag = false;

            userStamp.FoucseDatagrid = false;
            if (user.userLevelField == User.UserLevel.Disable) { return; }
            userStamp.KeyShiftOldLine = userStamp.FoucusStep;      //二重追加防止（シフトを押しながらラインを摘まみ増やし）

            // StopMouseControlF is a one-shot guard: it is cleared and this release performs no
            // edit.
            if (StopMouseControlF)
            {
                StopMouseControlF = false;  //sign
                userStamp.NewCommandFoucusF = false;
                return;
            }

            double MouseNowOn_X2 = 0;
            double MouseNowOn_Y2 = 0;

            // Releases while an arc handle is focused return before any table change, leaving
            // foucusType as it was.
            switch (foucusType)
            {
                case UserStamp.FoucusType.ARC:
                case UserStamp.FoucusType.Arc2XY:
                case UserStamp.FoucusType.Arc2R:
                    return;//ダブルクリック時にピクチャーが編集されたくないだけ
            }

            // mousMX and mousMY are the drag size from the mouse-down point in the same units as
            // the table.
            get_XY_meter(ref MouseNowOn_X2, ref MouseNowOn_Y2, pictureBox_CsvMarking, e);

            double mousMX = MouseNowOn_X2 - MouseStartX;
            double mousMY = MouseNowOn_Y2 - MouseStartY;

            if (MouseState == -1)
            {
                userStamp.set_MousePoint(MouseNowOn_X2, MouseNowOn_Y2);
            }

            //セルラインを指定しなかった時（エッジ・CDから離れてるところ）はCMD登録
            if (userStamp.FoucusStep < 0)
            {
                MouseMoving = false;

                int i = 0;
                // A command is added only when both offsets are strictly above zero and
                // NewCommandFoucusF is set; a plain click (0, 0) or a drag with a zero or negative
                // axis adds nothing.
                if (i < mousMX && i < mousMY && userStamp.NewCommandFoucusF)
                {
                    userStamp.NewCommandFoucusF = false;
                    Form_CMD_Select f = new Form_CMD_Select(this);
                    f.Owner = (Form)this;
                    f.lineMode = UserStamp.LineMode.Add;

                    #region マウス座標取得　
                    // The drag extent becomes the default height and width offered to the dialog,
                    // with a fixed pitch of 1.2.
                    AddHigh = mousMY;
                    AddWide = mousMX;
                    AddPitch = 1.2;
                    f.MouseAddFlag = true;
                    #endregion  
                    f.StartPosition = FormStartPosition.CenterParent; ;

                    this.AddOwnedForm(f);

                    
                    // The dialog is told the first free row; when that index is StampMax and the
                    // last grid row holds a command, the table is full and the error is shown
                    // before the dialog opens.
                    int i2 = SerchDataGrid1LastLine();
                    f.StampFileLineIndex = i2;
                    if (UserStamp.StampMax <= f.StampFileLineIndex && dataGridView1["Cmd", UserStamp.StampMax - 1].Value != null)
                    {
                        MessageBox.Show(Resources.Message_145, "Err", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    f.Owner = (Form)this;

                    Form_CMD_SelectOpenFlag = true;
                    // Form_CMD_SelectOpenFlag is raised only while the modal dialog is open.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        string SelectCMD = f.SelectCMD;

                        // The free row is looked up again after the dialog closes and the
                        // full-table check is repeated before the new row is written.
                        int i4 = SerchDataGrid1LastLine();
                        if (UserStamp.StampMax <= i4 && dataGridView1["Cmd", UserStamp.StampMax - 1].Value != null)
                        {
                            MessageBox.Show(Resources.Message_145, "Err", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        string pasist = "";
                        string FN = dataGridView1.Rows[i4].Cells["FN"].Value.ToString();
                        userStamp.MakeStringData(f.StampString, ref pasist, FN, i4);

                        // The new command is placed at row i4, anchored at MouseStartX/Y and sized
                        // by the drag.
                        userStamp.SetNewCommandType1(f.SelectCMD, f.StampString, i4, MouseStartX, MouseStartY, mousMX, mousMY, 
                            f.QRLevel, f.DMX, f.DMY, _PosWaitTime, _PosAxisZ, true, false);

                        // The cursor moves to the row after the new one, or stays on it when that
                        // is the last slot: with StampMax 100 and i4 99 it stays on row 99.
                        if (UserStamp.StampMax <= i4 + 1)
                        {
                            dataGridView1.CurrentCell = dataGridView1[2, i4];
                        }
                        else
                        {
                            dataGridView1.CurrentCell = dataGridView1[2, i4 + 1];
                        }

                        KeepAnchorOnResize(dataGridView1, dataGridView1.Columns["X"].Index, MouseStartStep);
                        userStamp.set_MousePointClear();

                        userStamp.FoucusStep = i4;

                        // MouseChange makes the block further down save one undo snapshot for this
                        // release.
                        MouseChange = true;
                    }
                    Form_CMD_SelectOpenFlag = false;
                }
            }
            else
            {
                // sMin starts very large so that the first distance serchNarMous compares becomes
                // the nearest.
                double sMin = 1000000;    //スタンプ位置と，マウス位置との関係 

                //ワークの指定なし(未追加)
                int[] edgeXFoucus = new int[4];//最近2点
                int[] edgeYFoucus = new int[4];//最近2点
                double DistanceMInPix = 1;

                // A hit clears the multi-line selection unless Shift/Control is held; a click
                // without a drag and without modifiers drops focus altogether.
                if (userStamp.serchNarMous(userStamp.FoucusStep, ref sMin, userStamp.EdgeXFoucus, userStamp.EdgeYFoucus, ref edgeXFoucus, ref edgeYFoucus, DistanceMInPix, MouseNowOn_X2, MouseNowOn_Y2, false))
                {
                    if (!userStamp.KeyShiftControlON)
                    {
                        userStamp.ClearLineEnable();
                    }
                }
                else if (!MouseMoving && !userStamp.KeyShiftControlON)
                {
                    dataGridView1.ClearSelection();
                    MouseStartStep = -1;
                    userStamp.FoucusStep = -1;
                    userStamp.ClearLineEnable();
                }

                int colIndex = dataGridView1.CurrentCell.ColumnIndex;
                int rowIndex = dataGridView1.CurrentCell.RowIndex;
                // With StampViewSwipe off, the release ends here, skipping the focus move, redraw
                // and undo steps below.
                if (!Properties.Settings.Default.StampViewSwipe)
                {
                    StopMouseControlF = false;
                    return;
                }
                VerticalPitchSetY();
                KeepAnchorOnResize(dataGridView1, colIndex, rowIndex);
            }

            try
            {
                // Any exception raised while moving the current cell to the focused row is
                // swallowed, and the redraw below still runs.
                PitureStepChangef = true;
                if (0 <= userStamp.FoucusStep)
                {
                    dataGridView1.CurrentCell = dataGridView1[2, userStamp.FoucusStep];
                }

            }
            catch { };

            if(userStamp.FoucusStep < 0)
            {
                userStamp.ClearLineEnable();
            }

            userStamp.NearMouseCheckFlag = false;
            UpdateStampView("pictureBox1_MouseUp");

            // Only a release that added a command records an undo state.
            if (MouseChange)
            {
                MouseChange = false;
                SetUndoDatable();
            }

            // Both resets leave the next mouse-down with no pending new command and no focused
            // handle.
            userStamp.NewCommandFoucusF = false;
            foucusType = UserStamp.FoucusType.Non;

            dataGridView1.Refresh();
        }

        /// <summary>
        /// Returns the first row whose Cmd is the empty string; rows whose Cmd is null throw at
        /// ToString and are skipped. When none is found it returns StampMax, which callers treat as
        /// a full table. Example: rows 0–2 filled and row 3 empty returns 3.
        /// </summary>
        int SerchDataGrid1LastLine()
        {
            int MaxLine = UserStamp.StampMax;
            for(int i= 0;i< dataGridView1.RowCount;i++ )
            {
                try
                {
                    if (dataGridView1.Rows[i].Cells["Cmd"].Value.ToString() == "")
                    {
                        return i;
                    }
                }
                catch { };
            }

            return MaxLine;
        }
        /// <summary>
        /// Double-click acts only with StampViewSwipe on, an enabled user, a focused row and at
        /// most one enabled line; a count of 2 or more returns without calling
        /// doubleClick_reesponse1.
        /// </summary>
        private void pictureBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!Properties.Settings.Default.StampViewSwipe)
            {
                StopMouseControlF = false; //sign
                return;
            }

            if (user.userLevelField == User.UserLevel.Disable) { return; }
            user._moouseMoveFlag = false;

            if (userStamp.FoucusStep >= 0)
            {
                int pos = userStamp.FoucusStep;

                if (pos == -1) { return; }

                int posS = 0;
                for (int i = 0; i < userStamp.LineEnable.Length; i++)
                {
                    if (userStamp.LineEnable[i]) { posS++; }
                }

                if (1 < posS)
                {
                    return;
                }

                doubleClick_reesponse1(pos);
            }
        }

        /// <summary>
        /// Copies every column of row IndexY into the detached row dr_copy, which is the source for
        /// both row-paste menu items; those items are enabled once a copy exists.
        /// </summary>
        private void DatagrigCopy(int IndexY)
        {
            dr_copy = userStamp.dt_Stamp.NewRow();

            for (int i = 0; i < dr_copy.ItemArray.Length; i++)
            {
                dr_copy[i] = userStamp.dt_Stamp.Rows[IndexY][i];
            }

            pastLineToolStripMenuItem.Enabled = true;
            pastToolStripMenuItem1.Enabled = true;
        }

        /// <summary>
        /// Removes every row flagged in LineEnable, plus the focused row, calling AddLineDymmy
        /// after each removal.
        /// </summary>
        private void DatagridDeleteFukusuu()
        {
            GetCheckdLine();                                                    //複数コマンドの削除の時、全部のコマンドに対して処理するので、擬似的に選んであったように偽装。
                if (0 <= userStamp.FoucusStep && userStamp.FoucusStep < userStamp.dt_Stamp.Rows.Count) { userStamp.LineEnable[userStamp.FoucusStep] = true; }//エリア選択後なので(範囲外を)右クリック（手抜き版）            

            DataTable dt_1;
            // The walk runs from the last row to the first, so removing row i never shifts the
            // positions of lower rows whose LineEnable flags are still to be checked.
            for (int i = userStamp.dt_Stamp.Rows.Count - 1; 0 <= i; i--)
            {
                if (true == userStamp.LineEnable[i])
                {
                    dt_1 = userStamp.dt_Stamp.Copy();
                    dt_1.Rows.RemoveAt(i);
                    userStamp.dt_Stamp = dt_1.Copy();
                    userStamp.AddLineDymmy();
                }
            }

            // dt_Stamp is a new table object after the copies, so the grid must be rebound or it
            // keeps showing the old table.
            dataGridView1.DataSource = userStamp.dt_Stamp;              //見た目の確認
            UpdateStampView("def");

            SetUndoDatable();
        }

        /// <summary>
        /// Deletes one row through a copied table, then calls Insert_Dummy with the new row count
        /// and rebinds the grid for the same reason as above.
        /// </summary>
        private void DatagridDelete(int IndexY)
        {
            DataTable dt_1 = userStamp.dt_Stamp.Copy();
            dt_1.Rows.RemoveAt(IndexY);
            userStamp.dt_Stamp = dt_1.Copy();

            userStamp.Insert_Dummy(userStamp.dt_Stamp.Rows.Count);

            dataGridView1.DataSource = userStamp.dt_Stamp;              //見た目の確認
            UpdateStampView("def");

            SetUndoDatable();
        }

        /// <summary>
        /// One handler serves many menu items and dispatches on the sender's Name; the current grid
        /// row and column are the target of every action.
        /// </summary>
        private void insertLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem tsm = (ToolStripMenuItem)sender;

            int dgv1_line = dataGridView1.CurrentRow.Index;
            int dgv1_clom = dataGridView1.CurrentCell.ColumnIndex;

            switch (tsm.Name)
            {
                case "insertLineToolStripMenuItem":
                    DatagridCmdLineAdd(dgv1_line);
                    UpdateStampView("def");
                    SetUndoDatable();
                    break;

                case "deleteLineToolStripMenuItem":
                case "deleteToolStripMenuItem":
                    DatagridDeleteFukusuu();
                    break;

                case "copyLineToolStripMenuItem":
                case "copyToolStripMenuItem_CopyObj":
                    DatagrigCopy(dgv1_line);
                    break;

                case "cutToolStripMenuItem":
                    DatagrigCopy(dgv1_line);
                    DatagridDelete(dgv1_line);
                    break;

                case "pastToolStripMenuItem1":
                    // Pastes the copied row at the mouse-down point: x/y are formatted with
                    // XYDotPosition, while Sx/Sy use default number formatting.
                    DataRow insertDR = userStamp.dt_Stamp.NewRow();

                    for (int i = 0; i < dr_copy.ItemArray.Length; i++)
                    {
                        insertDR[i] = dr_copy[i];
                    }

                    insertDR["x"] = MouseStartX.ToString(userStamp.XYDotPosition);
                    insertDR["y"] = MouseStartY.ToString(userStamp.XYDotPosition);
                    insertDR["Sx"] = MouseStartX.ToString();
                    insertDR["Sy"] = MouseStartY.ToString();

                    // The Orign fields are reset by command kind: empty for LINE, CIR and BYP,
                    // "--" for either arc spelling, and "BL" for anything else.
                    switch (insertDR["Cmd"] as string)
                    {
                        case "LINE":
                        case "CIR":
                        case "BYP":
                            insertDR["Orign"] = "";//CMDごとに値消す
                            insertDR["OrignO"] = "";//CMDごとに値消す
                            break;
                        case "ARC":
                        case "arc":
                            insertDR["Orign"] = "--";//CMDごとに値消す
                            insertDR["OrignO"] = "--";//CMDごとに値消す
                            break;
                        default:
                            insertDR["Orign"] = "BL";//CMDごとに値消す
                            insertDR["OrignO"] = "BL";//CMDごとに値消す
                            break;
                    }

                    // Only pastes when the last slot is empty. That slot is removed after the
                    // insert so the table length stays at StampMax, as in the paste below.
                    if (userStamp.dt_Stamp.Rows[UserStamp.StampMax - 1]["Cmd"].ToString() != "")
                    {
                        MessageBox.Show(Resources.Message_145, "Err", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    userStamp.dt_Stamp.Rows.InsertAt(insertDR, dgv1_line);
                    userStamp.dt_Stamp.Rows.RemoveAt(userStamp.dt_Stamp.Rows.Count - 1);
                    // Focus moves to the pasted row so the redraw highlights it.
                    userStamp.FoucusStep = dgv1_line;

                    UpdateStampView("def");
                    SetUndoDatable();
                    break;


                // Inserts the copied row unchanged at the current row, then removes the last row
                // so the row count does not grow; this needs the last row's Cmd to be empty.
                case "pastLineToolStripMenuItem":
                    if (userStamp.dt_Stamp.Rows[UserStamp.StampMax - 1]["Cmd"].ToString() == "")
                    {
                        DataRow dr_2 = userStamp.dt_Stamp.NewRow();

                        for (int i = 0; i < dr_copy.ItemArray.Length; i++)
                        {
                            dr_2[i] = dr_copy[i];
                        }

                        userStamp.dt_Stamp.Rows.InsertAt(dr_2, dgv1_line);

                        var row = userStamp.dt_Stamp.Rows[userStamp.dt_Stamp.Rows.Count - 1];
                        userStamp.dt_Stamp.Rows.Remove(row);

                        UpdateStampView("def");
                        SetUndoDatable();
                    }
                    else
                    {
                        // When the last slot is occupied, the error appears only if the grid cell
                        // is non-null; otherwise nothing happens.
                        if (dataGridView1["Cmd", UserStamp.StampMax - 1].Value != null)
                        {
                            MessageBox.Show(Resources.Message_145, "Err", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    break;

                // Cell paste: the listed columns accept only a value copied from a column of the
                // same name, and any other column always accepts; redraw and undo run even when
                // nothing was pasted.
                case "pastToolStripMenuItem":
                    string columName = userStamp.dt_Stamp.Columns[dgv1_clom].ColumnName;
                    switch (columName)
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
                            if (columName == Dg_Copy_columName)
                            {
                                //同じカラムにのみ設定できるように変更
                                Datagrid1Pase();
                            }
                            break;

                        default:
                            Datagrid1Pase();
                            break;
                    }
                    UpdateStampView("def");
                    SetUndoDatable();
                    break;

                // Clipboard.SetText throws on an empty string, so copying an empty cell lands in
                // the catch, which clears the column name and disables cell paste.
                case "copyToolStripMenuItem":
                    try
                    {
                        System.Windows.Forms.Clipboard.SetText(userStamp.dt_Stamp.Rows[dgv1_line][dgv1_clom].ToString());
                        Dg_Copy_columName = userStamp.dt_Stamp.Columns[dgv1_clom].ColumnName;
                        pastToolStripMenuItem.Enabled = true;
                    }
                    catch
                    {
                        Dg_Copy_columName = "";
                        pastToolStripMenuItem.Enabled = false;
                    }
                    break;

                // Switches the mouse into arc-adjust mode; only an exact "ARC" selects the ARC
                // kind, and every other Cmd value, including lowercase, selects arc.
                case "aRCAjastToolStripMenuItem":
                    userStamp.mousfunction = UserStamp.MouseFunction.ARC1;

                    if (userStamp.dt_Stamp.Rows[dgv1_line]["Cmd"].ToString() == "ARC")
                    {
                        userStamp.mouseFunctionCMD = UserStamp.MouseFunctionCMD.ARC;
                    }
                    else
                    {
                        userStamp.mouseFunctionCMD = UserStamp.MouseFunctionCMD.arc;
                    }
                    pictureBox_CsvMarking.Cursor = Cursors.Hand;
                    break;

                // Prepares the three-point arc from the current row and sets ARCPoint3 so that the
                // next mouse actions build the arc.
                case "aRC2ToolStripMenuItem":

                    //3点円弧
                    //ベクトル配列の作成
                    userStamp.SetArc3Point(dgv1_line);
                    //マウスアップ時に接点を作成
                    if (userStamp.dt_Stamp.Rows[dgv1_line]["Cmd"].ToString() == "ARC")
                    {
                        userStamp.mouseFunctionCMD = UserStamp.MouseFunctionCMD.ARC;
                    }
                    else
                    {
                        userStamp.mouseFunctionCMD = UserStamp.MouseFunctionCMD.arc;
                    }
                    userStamp.mousOption = UserStamp.MousOption.ARCPoint3;

                    // Blocks the UI thread for 200 ms before the redraw.
                    Thread.Sleep(200);//メッセージはうまく動作してくれない
                    UpdateStampView("def");

                    break;

                default:
                    break;
            }

            dataGridView1.Update();
        }

        /// <summary>
        /// Opens the command dialog in Add mode for the current row with a default 5 × 5 size and
        /// pitch 1.2. On OK it creates the command at IndexY, focuses it and saves undo; a cancel
        /// changes nothing.
        /// </summary>
        private void DatagridCmdLineAdd(int IndexY)
        {
            userStamp.NewCommandFoucusF = false;
            Form_CMD_Select f = new Form_CMD_Select(this);
            f.Owner = (Form)this;
            f.lineMode = UserStamp.LineMode.Add;

            f.StampFileLineIndex = dataGridView1.CurrentRow.Index;
            f.StartPosition = FormStartPosition.CenterParent; ;

            this.AddOwnedForm(f);
            AddWide = 5;
            AddHigh = 5;
            AddPitch = 1.2;

            f.Owner = (Form)this;

            Form_CMD_SelectOpenFlag = true;
            if (f.ShowDialog() == DialogResult.OK)
            { 
                string SelectCMD = f.SelectCMD;
                // Pending grid edits are committed before SetNewCommandType1 writes the row, so an
                // open editor cannot write over the new values.
                dataGridView1.EndEdit();
                // Unlike the mouse-up path, the size here is fixed at 5 × 5 and the first boolean
                // argument is false.
                userStamp.SetNewCommandType1(f.SelectCMD, f.StampString, IndexY, MouseStartX, MouseStartY, 5, 5, 
                    f.QRLevel, f.DMX, f.DMY, _PosWaitTime, _PosAxisZ, false, false);

                dataGridView1.CurrentCell = dataGridView1[2, IndexY];
                KeepAnchorOnResize(dataGridView1, dataGridView1.Columns["X"].Index, MouseStartStep);

                userStamp.FoucusStep = IndexY;

                SetUndoDatable();
            }

            Form_CMD_SelectOpenFlag = false;
        }

        /// <summary>
        /// Opens the same dialog in Edit mode for row IndexY, clearing the add size first and
        /// pre-filling the row's Texts value. On OK, UpdateCMD applies the dialog result to that
        /// row.
        /// </summary>
        private void DatagridCmdChange(int IndexY)
        {
            userStamp.NewCommandFoucusF = false;
            Form_CMD_Select f;
            f = new Form_CMD_Select(this);
            f.Owner = (Form)this;
            f.lineMode = UserStamp.LineMode.Edit;
            AddWHClear();
            f.StampFileLineIndex = dataGridView1.CurrentRow.Index;
            f.StartPosition = FormStartPosition.CenterParent; ;

            this.AddOwnedForm(f);
            f.Text = "Change";                                                                                      //CMDフォームだけど、CreatTextフォームを流用してるので
            // A null Texts cell would throw at ToString before the dialog opens.
            f.StampString = dataGridView1["Texts", (IndexY)].Value.ToString();                                      //CMDフォームに文字列が飛び込むため、ここで関係設定

            f.Owner = (Form)this;

            Form_CMD_SelectOpenFlag = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                string SelectCMD = f.SelectCMD;

                userStamp.FoucusStep = IndexY;
                UpdateCMD(f, IndexY);
            }
            Form_CMD_SelectOpenFlag = false;
        }

        #endregion
    }
}
