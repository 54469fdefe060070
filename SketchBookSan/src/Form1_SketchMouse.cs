/*
 * Handles mouse presses and drags on the stamp picture box and turns them into edits of the
 * focused row of userStamp.dt_Stamp. A drag edits either through dataGridView1 cells or by writing
 * the table directly. A press records the start state: pointer position in table coordinates, row
 * snapshots, click angles, the arc radius and the handle type (foucusType). pictureBox1_MouseMove
 * depends on that state, so a press must come before the drag. MouseStartStep is used as the row
 * index in both dt_Stamp and the grid, so the code relies on both listing rows in the same order.
 * Numeric cells are parsed again on each event, and most failed parses fall back to 0.
 */
using System;
using System.Windows.Forms;
using OpenCvSharp;
using SketchBookSan.UserTool;
using System.Linq;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A press first checks the user level, then raises the press flags, takes coordinates and
        /// the focus hit-test, and finally branches on the button. A disabled user only loses focus
        /// (FoucusStep -1). When StopMouseControlF is set, the flags are still raised but no
        /// coordinates or focus are taken.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)  //ミスタッチ等誤動作防止
        {
            if (user.userLevelField == SketchBookSan.UserTool.User.UserLevel.Disable)
            {
                userStamp.FoucusStep = -1;
                return;
            }
            // Restarting the move counter puts the first drag redraw in pictureBox1_MouseMove five
            // move events after this press.
            ViewTimingCounta = 0;
            user._moouseMoveFlag = true;   //画面オペレーション許可
            foucusType = UserStamp.FoucusType.Non;
            userStamp.MouseDownFlag = true;

            if (StopMouseControlF)
            {
                return;
            }

            // MouseStartX/Y are zeroed and then filled by get_XY_meter. The drag handlers subtract
            // them from later pointer positions to get the drag offset. MouseStartPixY keeps the
            // raw pixel Y.
            MouseStartX = 0;
            MouseStartY = 0;
            MouseStartPixY = e.Y;
            get_XY_meter(ref MouseStartX, ref MouseStartY, pictureBox_CsvMarking, e);
            // The hit-test can change userStamp.FoucusStep, which the following test reads.
            MouseState = userStamp.CheckFocusSelected(e.X, e.Y);

            if (userStamp.FoucusStep < 0)
            {
                // With nothing focused, this point starts the area drag that pictureBox1_MouseMove
                // grows while the left button is held.
                userStamp.set_MousePoint(MouseStartX, MouseStartY);   //業務：ｍｍなので小数点３位有り　原寸+-1画素＝0.0003

            }

            // The part of the focused item under the pointer decides the drag behaviour later.
            // FoucusType.Non means a plain move of the whole item.
            foucusType = userStamp.checkObcectCursol(userStamp.FoucusStep, e.X, e.Y);
            userStamp.set_MousePointPixcel(e.X, e.Y);


            switch (e.Button)
            {
                case MouseButtons.Left:
                    // MouseMoveOK stays false unless serchNarMous succeeds below, so a press that
                    // returns early never starts a plain move.
                    MouseMoveOK = false;
                    // While an arc command is pending, each left click supplies one of three
                    // points. ARC1 and ARC2 store a point and advance the state. ARC3 stores the
                    // last point, computes the arc with calkArkParam_from3Ppint and restores the
                    // cursor. Any other command state is simply cancelled.
                    if (userStamp.mousfunction != UserStamp.MouseFunction.Non)
                    {
                        switch (userStamp.mousfunction)
                        {
                            case UserStamp.MouseFunction.ARC1:
                                // The row index current at the first click is kept as
                                // MouseArcStartStep.
                                MouseArcStartStep = MouseStartStep;
                                userStamp.CirX[0] = MouseStartX;
                                userStamp.CirY[0] = MouseStartY;
                                userStamp.mousfunction = UserStamp.MouseFunction.ARC2;
                                break;

                            case UserStamp.MouseFunction.ARC2:
                                userStamp.CirX[1] = MouseStartX;
                                userStamp.CirY[1] = MouseStartY;
                                userStamp.mousfunction = UserStamp.MouseFunction.ARC3;
                                break;

                            case UserStamp.MouseFunction.ARC3:
                                userStamp.CirX[2] = MouseStartX;
                                userStamp.CirY[2] = MouseStartY;
                                calkArkParam_from3Ppint();
                                userStamp.mousfunction = UserStamp.MouseFunction.Non;
                                pictureBox_CsvMarking.Cursor = Cursors.Default;
                                break;

                            default:
                                userStamp.mousfunction = UserStamp.MouseFunction.Non;
                                pictureBox_CsvMarking.Cursor = Cursors.Default;
                                break;
                        }
                    }
                    else
                    {
                        // Unless KeyShiftControlON is set, ClearLineEnable runs first. A press on
                        // empty space clears it in either case, resets mousOption and stops.
                        if (userStamp.KeyShiftControlON == false)
                        {
                            userStamp.ClearLineEnable();
                        }

                        if (userStamp.FoucusStep < 0)
                        {
                            userStamp.mousOption = UserStamp.MousOption.Non;
                            userStamp.ClearLineEnable();
                            return;
                        }

                        int[] SS = new int[4];
                        int[] MM = new int[4];

                        double baseRenz = 1;
                        double met = 1000 * 1000;
                        double nx = 0;
                        double ny = 0;

                        // This branch does not set MouseStartStep; it must already hold a row
                        // index (the right-button branch sets it from FoucusStep). A negative
                        // value ends the handler here.
                        if (MouseStartStep < 0)
                        {
                            return;
                        }

                        get_XY_meter(ref nx, ref ny, pictureBox_CsvMarking, e);
                        // serchNarMous gets the press point in table coordinates, read again from
                        // the same event, plus the focus edge coordinates. True allows a drag to
                        // move the item. False clears the grid selection, or with
                        // KeyShiftControlON adds the focused step to a multiple selection.
                        if (userStamp.serchNarMous(MouseStartStep, ref met, userStamp.EdgeXFoucus, userStamp.EdgeYFoucus, ref SS, ref MM, baseRenz, nx, ny, false) == false)
                        {
                            if (userStamp.KeyShiftControlON == false)
                            {
                                dataGridView1.ClearSelection();
                            }
                            else
                            {
                                userStamp.SetMouseClickMultipleSelect(userStamp.FoucusStep);
                                MouseMoveOK = false;
                            }
                        }
                        else
                        {
                            MouseMoveOK = true;
                        }
                        // The values read below are snapshots taken at press time. Drag code adds
                        // the pointer offset to these snapshots, so repeated move events do not
                        // add up their offsets.
                        MouseMoving = false;

                        try { StepStartPosX = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString()); } catch { StepStartPosX = 0; }
                        try { StepStartPosY = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString()); } catch { StepStartPosY = 0; }
                        try { StepStartPosSX = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sx"].ToString()); } catch { StepStartPosSX = 0; }
                        try { StepStartPosSY = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sy"].ToString()); } catch { StepStartPosSY = 0; }

                        double radiustemp = 0;
                        // For "arc"/"ARC" rows the current r value is kept in arcRadiastemp;
                        // ObjArc's Zoom drag for lowercase "arc" measures from it. Any other
                        // command, or a missing one, leaves it 0.
                        string comm = userStamp.dt_Stamp.Rows[MouseStartStep]["CMD"] as string;
                        if (comm != null)
                        {
                            switch (comm)
                            {
                                case "arc":
                                case "ARC":
                                    try { double wrstemp = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString()); } catch { }
                                    try { double wrstemp = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FW"].ToString()); } catch { }
                                    try { double wrstemp = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["P"].ToString()); } catch { }
                                    try { radiustemp = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["r"].ToString()); } catch { radiustemp = 0; }
                                    string wTemp = userStamp.dt_Stamp.Rows[MouseStartStep]["Texts"].ToString();
                                    int slength = wTemp.Length;

                                    arcRadiastemp = radiustemp;
                                    break;

                                default:
                                    arcRadiastemp = 0;
                                    break;
                            }
                        }
                        else
                        {
                            arcRadiastemp = 0;
                        }

                        try { StepStartAngle = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["a"].ToString()); } catch { StepStartAngle = 0; }

                        double tempX = 0;
                        double tempY = 0;
                        double temp4X = 0; double temp4Y = 0;
                        double temp4Angle = 0;

                        try { tempX = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString()); } catch { tempX = 0; }
                        try { tempY = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString()); } catch { tempY = 0; }

                        // Angle of the press point around the row origin (x, y), in degrees 0 to
                        // 360, counterclockwise with the Y offset negated. Atan only covers -90 to
                        // 90, so 180 is added on the negative X side and 360 to a value still
                        // negative. Example: offset (-1, -1) gives atan(-1) = -45, plus 180 = 135.
                        // Offset (1, 1) gives -45 + 360 = 315. A zero X offset divides to an
                        // infinity, giving 90 or 270.
                        temp4X = MouseStartX - tempX; temp4Y = MouseStartY - tempY;

                        temp4Angle = Math.Atan((-temp4Y) / temp4X) * 360.0 / (2.0 * Math.PI);
                        if (temp4X < 0) { temp4Angle += 180.0; }
                        if (temp4Angle < 0) { temp4Angle += 360.0; }

                        ClikStartAngle = temp4Angle;  //テキスト半径の原点真横からの角度

                        try { tempX = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sx"].ToString()); } catch { tempX = 0; }
                        try { tempY = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sy"].ToString()); } catch { tempY = 0; }

                        // The same angle computation, this time around the Sx/Sy point of the row.
                        // ObjArc passes the result, ClikStartAngleArc, to GetMobeCirAngle.
                        temp4X = MouseStartX - tempX; temp4Y = MouseStartY - tempY;

                        temp4Angle = Math.Atan((-temp4Y) / temp4X) * 360.0 / (2.0 * Math.PI);
                        if (temp4X < 0) { temp4Angle += 180.0; }
                        if (temp4Angle < 0) { temp4Angle += 360.0; }

                        ClikStartAngleArc = temp4Angle;  //　合字からの角度                      

                        // When the p column does not parse, the start pitch falls back to 1.8
                        // instead of 0.
                        try { ClikStartP = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["p"].ToString()); } catch { ClikStartP = 1.800; }

                        break;
                    }
                    break;

                case MouseButtons.Right:

                    // The right button always cancels a pending arc command and resets the cursor
                    // and mousOption before any menu opens.
                    userStamp.mousfunction = UserStamp.MouseFunction.Non;
                    pictureBox_CsvMarking.Cursor = Cursors.Default;

                    userStamp.mousOption = UserStamp.MousOption.Non;

                    // With no item focused, the item entries (ARC adjust, ARC2, delete, copy,
                    // property) are hidden. The menu opens at the press point converted to screen
                    // coordinates.
                    if (userStamp.FoucusStep < 0)
                    {
                        aRCAjastToolStripMenuItem.Visible = false;
                        aRC2ToolStripMenuItem.Visible = false;
                        deleteToolStripMenuItem.Visible = false;
                        copyToolStripMenuItem_CopyObj.Visible = false;
                        propertyToolStripMenuItem.Visible = false;
                        contextMenuStrip_PictureBox.Show(((System.Windows.Forms.PictureBox)sender).PointToScreen(e.Location));
                        return;
                    }

                    // The right-clicked item becomes MouseStartStep. The ARC adjust entry appears
                    // only for "ARC"/"arc" rows, and ARC2 is hidden in both cases.
                    MouseStartStep = userStamp.FoucusStep;
                    string writerId = "";

                    writerId = userStamp.dt_Stamp.Rows[MouseStartStep]["Cmd"].ToString();
                    if ((writerId == "ARC") || (writerId == "arc"))
                    {

                        aRCAjastToolStripMenuItem.Visible = true;
                        aRC2ToolStripMenuItem.Visible = false;
                        deleteToolStripMenuItem.Visible = true;
                        copyToolStripMenuItem_CopyObj.Visible = true;

                    }
                    else
                    {
                        aRCAjastToolStripMenuItem.Visible = false;
                        aRC2ToolStripMenuItem.Visible = false;
                        deleteToolStripMenuItem.Visible = true;
                        copyToolStripMenuItem_CopyObj.Visible = true;
                    }
                    propertyToolStripMenuItem.Visible = true;
                    contextMenuStrip_PictureBox.Show(((System.Windows.Forms.PictureBox)sender).PointToScreen(e.Location));

                    break;

                case MouseButtons.Middle:
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Returns a pitch length, not an angle. It takes the arc length swept from sAngle to
        /// eAngle on the side containing mAngle, on radius R. It then spreads that length, less
        /// FontWidth, over the gaps between characters. Each negative angle gets 360 added once.
        /// </summary>
        private double GetCIRPitch(double sAngle, double mAngle, double eAngle, double R, string text, double FontWidth)
        {
            double RetenAngle = 0;

            double tstepAngle = 0;

            double tempTangle = sAngle;
            double tempMangle = mAngle;
            double tempEangle = eAngle;

            if (tempTangle < 0) { tempTangle = 360.0 + tempTangle; }
            if (tempMangle < 0) { tempMangle = 360.0 + tempMangle; }
            if (tempEangle < 0) { tempEangle = 360.0 + tempEangle; }

            // The sweep goes the way that passes through the middle angle. Example: s 30, m 90, e
            // 150 gives 120. s 150, m 90, e 30 also gives 120. s 30, m 200, e 150 gives 360 - 120
            // = 240.
            if (tempEangle < tempTangle)
            {
                if ((tempEangle < tempMangle) && (tempMangle < tempTangle))
                {
                    tstepAngle = tempTangle - tempEangle;
                }
                else
                {
                    tstepAngle = 360.0 - (tempTangle - tempEangle);
                }
            }
            else
            {
                if ((tempTangle <= tempMangle) && (tempMangle <= tempEangle))
                {
                    tstepAngle = tempEangle - tempTangle;
                }
                else
                {
                    tstepAngle = 360.0 - (tempEangle - tempTangle);
                }
            }

            if (360.0 < tstepAngle)
            {
                tstepAngle = 360.0;
            }

            // Example: R 10 and a 90 degree sweep give 15.708. For "ABCD" with FontWidth 3 the
            // pitch is (15.708 - 3) / 3 = 4.236. Texts of two or fewer characters get the whole
            // arc length back.
            double Rlength = 2.0 * Math.PI * R * tstepAngle / 360.0;
            if (text.Length <= 2)
            {
                RetenAngle = Rlength;
            }
            else
            {
                RetenAngle = (Rlength - FontWidth) / (text.Length - 1);
            }

            RetenAngle = RetenAngle;

            return RetenAngle;
        }

        /// <summary>
        /// Angle in degrees of (ax, ay) around (cx, cy), with the Y difference taken as cy - ay.
        /// Zero lies along positive tempY, and the positive tempX side is negative, so results run
        /// from -180 to 180. Examples: (1, 1) gives 45 - 90 = -45. (-1, 1) gives -45 + 90 = 45.
        /// (-1, -1) gives 45 + 90 = 135. Points on an axis are handled first so no division by zero
        /// occurs.
        /// </summary>
        public double calcCiecleAngle(double cx, double cy, double ax, double ay)
        {
            double AngleRet = 0;

            double tempX = ax - cx;
            double tempY = cy - ay;

            if (tempX == 0)
            {
                if (0 <= tempY) { AngleRet = 0; }
                else { AngleRet = 180; }
            }
            else if (tempY == 0)
            {
                if (0 <= tempX) { AngleRet = -90; }
                else { AngleRet = 90; }
            }
            else
            {
                AngleRet = Math.Atan(tempY / tempX) * 360.0 / (2.0 * Math.PI);

                if (0 <= tempX)
                {
                    if (tempY < 0) { AngleRet -= 90; } else { AngleRet -= 90; }
                }
                else
                {
                    if (tempY < 0) { AngleRet = 90 + AngleRet; } else { AngleRet = 90 + AngleRet; }

                }
            }

            return AngleRet;
        }


        /// <summary>
        /// Finds the circle through three points. On success it sets cx, cy and r and returns 0;
        /// otherwise it returns -1 and leaves them unchanged. Example: (0,0), (2,0), (0,2) give
        /// determinant 4, X = 8 / 4 / 2 = 1, Y = 1 and r ≈ 1.414.
        /// </summary>
        private double calcCircleOf2Point(double x1, double y1, double x2, double y2, double x3, double y3, ref double cx, ref double cy, ref double r) //円中心と半径求める
        {
            double X, Y;
            double x12 = x2 - x1;
            double y12 = y2 - y1;
            double x13 = x3 - x1;
            double y13 = y3 - y1;
            double R1, R2, R3;
            double stat = -1;

            // The guard keeps the divisions from being zero, including when the three points lie
            // on one straight line.
            if ((((x12 != 0) && (y13 != 0)) || ((y12 != 0) && (x13 != 0))) && ((x12 * y13 - y12 * x13) != 0))
            {
                X = x1 + (y13 * (x12 * x12 + y12 * y12) - y12 * (x13 * x13 + y13 * y13)) / (x12 * y13 - y12 * x13) / 2.0;

                // Y comes from the perpendicular bisector of points 1 and 2. When y12 is 0, the
                // guard's nonzero determinant x12 * y13 ensures y13 is nonzero, so the bisector of
                // points 1 and 3 is used instead.
                if (y12 != 0)
                {
                    Y = (x12 * (x1 + x2 - X - X) + y12 * (y1 + y2)) / y12 / 2.0;
                }
                else
                {
                    Y = (x13 * (x1 + x3 - X - X) + y13 * (y1 + y3)) / y13 / 2.0;
                }
                R1 = Math.Sqrt((X - x1) * (X - x1) + (Y - y1) * (Y - y1));
                R2 = Math.Sqrt((X - x2) * (X - x2) + (Y - y2) * (Y - y2));
                R3 = Math.Sqrt((X - x3) * (X - x3) + (Y - y3) * (Y - y3));
                cx = X;
                cy = Y;
                // The three distances differ only by rounding, so their mean is taken as the
                // radius.
                r = (R1 + R2 + R3) / 3.0;
                stat = 0;
            }

            return stat;
        }

        /// <summary>
        /// Drag handling. With nothing focused, a left drag grows the selection area. With an item
        /// focused, a left drag either moves the row or reshapes it through the handle captured at
        /// press time.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Set before the early returns, so every move event asks for a proximity check.
            userStamp.NearMouseCheckFlag = true;
            if (StopMouseControlF) { return; }
            if (user.userLevelField == SketchBookSan.UserTool.User.UserLevel.Disable) { return; }

            double mX = 0;
            double mY = 0;

            // Counts every move event, with or without a button held. It is reset by a press and
            // after each throttled redraw.
            ViewTimingCounta += 1;

            get_XY_meter(ref mX, ref mY, pictureBox_CsvMarking, e);

            // Offset from the press point in table coordinates. Example: press at x 10, pointer
            // now at x 12.5 gives AddX 2.5.
            double AddX = mX - MouseStartX;
            double AddY = mY - MouseStartY;
            //-------------ゾーン設定

            if (userStamp.FoucusStep < 0)
            {
                // The area drag redraws on every move, not on every fifth move like an item drag.
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    userStamp.set_MousePointPixcelRectSize(e.X, e.Y, AddX, AddY);
                    userStamp.NewCommandFoucusF = true;
                    UpdateStampView("pictureBox_MouseRect");
                }
            }
            else
            {
                // With StampViewSwipe off, focused items cannot be dragged, and StopMouseControlF
                // is cleared on the way out.
                if (SketchBookSan.Properties.Settings.Default.StampViewSwipe == false)
                {
                    StopMouseControlF = false;
                    return;
                }

                // While an arc command is collecting clicks, moves are ignored so they cannot
                // alter the item between clicks.
                if (userStamp.mousfunction != UserStamp.MouseFunction.Non)
                {
                    return;
                }

                switch (e.Button)
                {
                    case System.Windows.Forms.MouseButtons.Left:
                        if (MouseMoveOK)
                        {
                            MouseMoving = true;
                        }
                        // Clearing the grid selection and forcing FoucusStep back to
                        // MouseStartStep keeps the dragged item focused even when the pointer
                        // leaves it.
                        if (0 <= MouseStartStep)
                        {
                            dataGridView1.ClearSelection();
                            userStamp.FoucusStep = MouseStartStep;

                            // Plain move: new position = press-time snapshot + offset, written in
                            // the XYDotPosition format. Example: StepStartPosX 10 and AddX 2.5
                            // give 12.5.
                            if (foucusType == UserStamp.FoucusType.Non)
                            {
                                if (MouseMoveOK)
                                {

                                    // The new position is written to the grid, not dt_Stamp. KeepAnchorOnResize
                                    // then applies the edited x cell the same way a manual edit
                                    // does.
                                    dataGridView1.Rows[MouseStartStep].Cells["x"].Value = (StepStartPosX + AddX).ToString(userStamp.XYDotPosition);
                                    dataGridView1.Rows[MouseStartStep].Cells["y"].Value = (StepStartPosY + AddY).ToString(userStamp.XYDotPosition);

                                    KeepAnchorOnResize(dataGridView1, dataGridView1.Columns["X"].Index, MouseStartStep);
                                }
                            }
                            else
                            {
                                double temp1 = 0;
                                double temp2 = 0;

                                try { temp1 = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString()); } catch { temp1 = 0; }
                                try { temp2 = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString()); } catch { temp2 = 0; }

                                // Offsets from the row origin with Y negated, so upward is
                                // positive.
                                AddX = mX - temp1;
                                AddY = -(mY - temp2);

                                switch (foucusType)
                                {
                                    case UserStamp.FoucusType.Wide:
                                        break;

                                    case UserStamp.FoucusType.Rotete:
                                        ObjRotation(mX, mY);
                                        break;

                                    // Each ARC handle replaces one of the three stored circle
                                    // points with the pointer, and the arc is recomputed on every
                                    // move so it follows the handle.
                                    case UserStamp.FoucusType.ARC1:
                                        userStamp.CirX[0] = mX;
                                        userStamp.CirY[0] = mY;
                                        calkArkParam_from3Ppint();
                                        break;

                                    case UserStamp.FoucusType.ARC2:
                                        userStamp.CirX[1] = mX;
                                        userStamp.CirY[1] = mY;
                                        calkArkParam_from3Ppint();
                                        break;


                                    case UserStamp.FoucusType.ARC3:
                                        userStamp.CirX[2] = mX;
                                        userStamp.CirY[2] = mY;
                                        calkArkParam_from3Ppint();
                                        break;

                                    // The height handle only reshapes "ARC"/"arc" rows; on other
                                    // rows it changes nothing.
                                    case UserStamp.FoucusType.Hight:
                                        string comm1 = dataGridView1.Rows[MouseStartStep].Cells["Cmd"].Value as string;
                                        if ((comm1 == "ARC") || (comm1 == "arc"))
                                        {
                                            ObjAjast(mX, mY);
                                        }
                                        break;

                                    // Every other handle type goes to ObjAjast, which dispatches
                                    // on the row's command.
                                    default:
                                        ObjAjast(mX, mY);
                                        break;
                                }


                            }
                            // Redraw is throttled to every fifth counted move event.
                            if (5 <= ViewTimingCounta)
                            {
                                ViewTimingCounta = 0;
                                UpdateStampView("pictureBox1_MouseMove");
                            }


                            // MouseChange is raised on every drag step with a valid row, including
                            // handle types that change nothing.
                            MouseChange = true;
                        }
                        break;

                    case System.Windows.Forms.MouseButtons.Right:
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Reshapes the focused row by its Cmd cell. Matching is case-sensitive, so only the
        /// spellings listed are handled, and a null or unlisted command changes nothing.
        /// </summary>
        private void ObjAjast(double mX, double mY)
        {
            int columIndex = dataGridView1.CurrentCell.ColumnIndex;
            int rowIndex = dataGridView1.CurrentCell.RowIndex;

            string comm1 = dataGridView1.Rows[MouseStartStep].Cells["Cmd"].Value as string;

            if (comm1 != null)
            {
                switch (comm1)
                {
                    case "BYP":
                    case "byp":
                        // Unlike the other types this moves the item by the mouse offset from the
                        // press point, instead of using an offset from the item origin.
                        dataGridView1.Rows[MouseStartStep].Cells["x"].Value = (StepStartPosX + (mX - MouseStartX)).ToString(userStamp.XYDotPosition);
                        dataGridView1.Rows[MouseStartStep].Cells["y"].Value = (StepStartPosY + (mY - MouseStartY)).ToString(userStamp.XYDotPosition);
                        break;

                    case "LINE":
                        double temp2;
                        double temp3;
                        double wLineA;
                        double wLineB;

                        try
                        {
                            temp2 = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString());
                        }
                        catch
                        {
                            temp2 = 0;
                        }

                        try
                        {
                            temp3 = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString());
                        }
                        catch
                        {
                            temp3 = 0;
                        }
                        // A line end is given as an offset from the row origin with Y negated, and
                        // objLine applies it.
                        wLineA = mX - temp2;
                        wLineB = -(mY - temp3);

                        objLine(wLineA, wLineB);
                        break;

                    case "CIR":
                        ObjCir(mX, mY);
                        break;

                    case "ARC":
                        ObjArc("ARC", mX, mY);
                        break;

                    case "arc":
                        ObjArc("arc", mX, mY);
                        break;

                    case "TEXT":
                        ObjTEXT("TEXT", mX, mY);
                        break;

                    case "text":
                        ObjTEXT("text", mX, mY);
                        break;

                    case "BMP":
                    case "DRW":
                    case "QR":
                    case "DM":
                        // These types pass FH to ObjRect as both starting width and starting
                        // height. Afterwards the row's h value becomes the new FH cell (0 if it
                        // does not parse), and the w and h cells are emptied.
                        ObjRect(mX, mY, userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString(), userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString());
                        double wDataHH = 0;

                        try
                        {
                            double wData = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["w"].ToString());
                        }
                        catch
                        {
                        }

                        try
                        {
                            wDataHH = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["h"].ToString());
                        }
                        catch
                        {
                            wDataHH = 0;
                        }

                        dataGridView1.Rows[MouseStartStep].Cells["FH"].Value = wDataHH.ToString(userStamp.XYDotPosition);
                        dataGridView1.Rows[MouseStartStep].Cells["w"].Value = "";
                        dataGridView1.Rows[MouseStartStep].Cells["h"].Value = "";
                        break;


                    case "TRY":
                    case "TRI":
                        // Triangles, rectangles and ovals pass their own w and h, and those cells
                        // are left as ObjRect sets them.
                        ObjRect(mX, mY, userStamp.dt_Stamp.Rows[MouseStartStep]["w"].ToString(), userStamp.dt_Stamp.Rows[MouseStartStep]["h"].ToString());
                        break;

                    case "RECT":
                    case "OVAL":
                        ObjRect(mX, mY, userStamp.dt_Stamp.Rows[MouseStartStep]["w"].ToString(), userStamp.dt_Stamp.Rows[MouseStartStep]["h"].ToString());
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Turns a text box resize into a new character height (FH) and pitch (p). It builds a
        /// starting width from the current pitch, lets ObjRect resize the box, then converts the
        /// resulting w and h back into FH and p. Uppercase "TEXT" and lowercase "text" treat FH and
        /// FP differently.
        /// </summary>
        private void ObjTEXT(string CMD, double mX, double mY)
        {
            double wInnnerData;
            double wInnnerData2;

            string rtemps = dataGridView1.Rows[MouseStartStep].Cells["Texts"].Value.ToString();
            string rets = "";

            string FontName = dataGridView1.Rows[MouseStartStep].Cells["FN"].Value.ToString();

            rtemps = userStamp.MakeStringData(rtemps, ref rets, FontName, MouseStartStep);  //ここで使っている

            // rets is the character string produced by MakeStringData. The gap count is at least
            // 1, so a text of zero or one character still divides by 1 below.
            double rstep = rets.Length - 1.0;
            if (rstep <= 0) { rstep = 1; }

            string tFP = userStamp.dt_Stamp.Rows[MouseStartStep]["FP"].ToString();
            double tP = 0;
            double tFW = 0;
            double tFH = 0;

            try
            {
                tP = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["p"].ToString());
            }
            catch
            {
                tP = 0;
            }

            try
            {
                tFW = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FW"].ToString());
            }
            catch
            {
                tFW = 0;
            }

            try
            {
                tFH = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString());
            }
            catch
            {
                tFH = 0;
            }
            // The drawn width Lx is p * gaps + the glyph widths, so the glyph widths are Lx - p * gaps.
            double tLx = 0;
            try { tLx = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Lx"].ToString()); } catch { tLx = 0; }

            string tDataP = "";

            double stamHI = 0;


            // FW is a percentage of FH. Example: FH 5 and FW 80 give a glyph width of 4.
            stamHI = tFH * tFW / 100.0;


            double Temp;
            // Starting width for ObjRect: the pitch times the gap count, plus one glyph width for
            // these combinations. Example: TEXT with FP "True", p 3, four characters and stamHI 4
            // gives 3 * 3 + 4 = 13.
            if (CMD == "TEXT")
            {
                if (tFP == "True")
                {
                    Temp = tP * rstep + stamHI;
                    tDataP = Temp.ToString();
                }
                else
                {
                    Temp = tP * rstep;
                    tDataP = Temp.ToString();
                }
            }
            else
            {
                if (tFP == "True")
                {
                    Temp = tP * rstep;
                    tDataP = Temp.ToString(userStamp.XYDotPosition);
                }
                else
                {
                    Temp = tP * rstep + tFH;
                    tDataP = Temp.ToString(userStamp.XYDotPosition);
                }
            }

            // The height given to ObjRect is FH. After ObjRect returns, the row's w and h are read
            // back as the resized box, with 0 when they do not parse.
            ObjRect(mX, mY, tDataP, userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString());

            try
            {
                wInnnerData = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["w"].ToString());
            }
            catch
            {
                wInnnerData = 0;
            }

            try
            {
                wInnnerData2 = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["h"].ToString());
            }
            catch
            {
                wInnnerData2 = 0;
            }

            if (0 < rstep)
            {
                if (CMD == "TEXT")
                {
                    dataGridView1.Rows[MouseStartStep].Cells["FH"].Value = wInnnerData2.ToString(userStamp.XYDotPosition);
                    if (tFP == "True")
                    {
                        // FP is the proportional font. The drawn width Lx is p * gaps plus every
                        // glyph's own width, so the glyph widths (Lx - p * gaps) are taken away
                        // before dividing by the gaps. Negative results are clamped to 0.
                        wInnnerData -= tLx - tP * rstep;
                        if (wInnnerData < 0) { wInnnerData = 0; } else { wInnnerData /= rstep; }
                        dataGridView1.Rows[MouseStartStep].Cells["p"].Value = (wInnnerData).ToString(userStamp.XYDotPosition);
                    }
                    else
                    {
                        // Fixed-pitch TEXT: p = (w - stamHI) / gaps. Example: w 13, stamHI 4,
                        // three gaps give p 3. A width below one glyph yields 0.
                        wInnnerData -= stamHI;
                        if (wInnnerData < 0) { wInnnerData = 0; }
                        Temp = wInnnerData / rstep;
                        dataGridView1.Rows[MouseStartStep].Cells["p"].Value = Temp.ToString(userStamp.XYDotPosition);
                    }
                }
                else
                {
                    // Lowercase text stores FH as h / FW * 100, the inverse of the stamHI formula.
                    // Example: h 4 and FW 80 give FH 5.
                    double AA = (wInnnerData2 / tFW * 100.0);
                    dataGridView1.Rows[MouseStartStep].Cells["FH"].Value = AA.ToString(userStamp.XYDotPosition);
                    if (tFP == "True")
                    {
                        wInnnerData -= tLx - tP * rstep;
                        if (wInnnerData < 0) { wInnnerData = 0; } else { wInnnerData /= rstep; }
                        dataGridView1.Rows[MouseStartStep].Cells["p"].Value = (wInnnerData).ToString(userStamp.XYDotPosition);
                    }
                    else
                    {
                        // Fixed-pitch lowercase text subtracts FH rather than stamHI before
                        // dividing by the gap count.
                        wInnnerData -= tFH;
                        if (wInnnerData < 0) { wInnnerData = 0; }
                        Temp = wInnnerData / rstep;
                        dataGridView1.Rows[MouseStartStep].Cells["p"].Value = Temp.ToString(userStamp.XYDotPosition);
                    }
                }
            }
            // w and h only carry the resized box; once turned into FH and p they are emptied.
            dataGridView1.Rows[MouseStartStep].Cells["w"].Value = "";
            dataGridView1.Rows[MouseStartStep].Cells["h"].Value = "";
        }

        //ユーザスタンプ領域のドラック変形：幾何図形
        private void ObjCir(double mX, double mY)
        {
            // Reshapes a CIR row and writes to dt_Stamp directly, not to the grid. Only the R and
            // Ang handles change anything.
            double firstXr;
            double firstYr;

            double firstXs;
            double firstYs;

            double firstTh;

            try
            {
                firstXr = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString());
            }
            catch
            {
                firstXr = 0;
            }

            try
            {
                firstYr = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString());
            }
            catch
            {
                firstYr = 0;
            }

            try
            {
                firstXs = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sx"].ToString());
            }
            catch
            {
                firstXs = 0;
            }

            try
            {
                firstYs = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sy"].ToString());
            }
            catch
            {
                firstYs = 0;
            }

            try
            {
                firstTh = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["a"].ToString());
            }
            catch
            {
                firstTh = 0;
            }

            try
            {
                double _firstR = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["r"].ToString());
            }
            catch
            {
            }

            // Distance from the row origin (x, y) to the pointer. Example: origin (0, 0) and
            // pointer (3, 4) give 5, which the R handle stores as the radius.
            double r = Math.Sqrt((mX - firstXr) * (mX - firstXr) + (mY - firstYr) * (mY - firstYr)); //中心座標から意思は移動先座標までの距離

            switch (foucusType)
            {
                case UserStamp.FoucusType.Move:
                    break;

                case UserStamp.FoucusType.Wide:
                    break;

                case UserStamp.FoucusType.Rotete:
                    break;

                case UserStamp.FoucusType.Hight:
                    break;

                case UserStamp.FoucusType.Zoom:
                    break;

                case UserStamp.FoucusType.R:
                    userStamp.dt_Stamp.Rows[MouseStartStep]["r"] = r.ToString(userStamp.XYDotPosition);
                    break;

                // Angle of the pointer around (Sx, Sy): the counterclockwise angle minus 90,
                // folded into 0 to 360, mirrored by 360 - value, then offset by the row's a
                // column. Example: pointer straight along +X with a 0: atan 0 - 90 = -90, plus 360
                // = 270, then 360 - 270 = 90. The result is stored in the m column with default
                // number formatting.
                case UserStamp.FoucusType.Ang:
                    double xms = (mX - firstXs); //中心から意思は移動先座標までのＸ軸の距離
                    double thetas = Math.Atan(-(mY - firstYs) / (xms)) * 360.0 / (2.0 * Math.PI) - 90.0;

                    if (xms < 0)
                    {
                        thetas += 180.0;
                    }

                    if (thetas < 0)
                    {
                        thetas += 360.0;
                    }

                    thetas = 360.0 - thetas;
                    thetas += firstTh;

                    if (thetas < 0) { thetas += 360.0; }
                    if (360.0 < thetas) { thetas -= 360.0; }

                    userStamp.dt_Stamp.Rows[MouseStartStep]["m"] = Math.Abs(thetas).ToString();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Reshapes an "ARC"/"arc" row from a handle drag, writing into dt_Stamp directly. Hight
        /// sets the radius, Zoom sets FH, and Wide/RoteWide set the pitch. The other handles change
        /// nothing.
        /// </summary>
        private void ObjArc(string Arc, double mX, double mY)
        {
            double firstXr;
            double firstYr;

            double firstXs;
            double firstYs;

            double firstRs;

            double firstP;
            double firstFW;
            double firstFH;

            try
            {
                firstXr = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["x"].ToString());
            }
            catch
            {
            }

            try
            {
                firstYr = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["y"].ToString());
            }
            catch
            {
            }

            try
            {
                firstXs = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sx"].ToString());
            }
            catch
            {
                firstXs = 0;
            }

            try
            {
                firstYs = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["Sy"].ToString());
            }
            catch
            {
                firstYs = 0;
            }

            try
            {
                firstRs = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["r"].ToString());
            }
            catch
            {
                firstRs = 0;
            }

            try
            {
                firstFH = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString());
            }
            catch
            {
            }

            try
            {
                firstFW = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FW"].ToString());
            }
            catch
            {
            }

            try
            {
                firstP = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["P"].ToString());
            }
            catch
            {
            }


            string firstFP = userStamp.dt_Stamp.Rows[MouseStartStep]["FP"].ToString();


            // Distance from the Sx/Sy point to the pointer, which every handle below measures
            // from.
            double r = Math.Sqrt((mX - firstXs) * (mX - firstXs) + (mY - firstYs) * (mY - firstYs)); //中心座標から意思は移動先座標までの距離



            switch (foucusType)
            {
                case UserStamp.FoucusType.Move:
                    break;

                case UserStamp.FoucusType.Rotete:
                    break;

                case UserStamp.FoucusType.Hight:
                    userStamp.dt_Stamp.Rows[MouseStartStep]["r"] = userStamp.MakePositionData(r);
                    break;

                case UserStamp.FoucusType.Zoom:
                    if (Arc == "ARC")
                    {
                        // Zoom sets FH as the gap between pointer distance and radius. Uppercase
                        // ARC uses the row's current r value; lowercase uses arcRadiastemp from
                        // press time. Example: radius 20 and pointer at 23 give FH 3.
                        userStamp.dt_Stamp.Rows[MouseStartStep]["FH"] = userStamp.MakePositionData(Math.Abs(r - firstRs));
                    }
                    else
                    {
                        userStamp.dt_Stamp.Rows[MouseStartStep]["FH"] = userStamp.MakePositionData(Math.Abs(arcRadiastemp - r));
                    }
                    break;

                case UserStamp.FoucusType.R:
                    break;

                case UserStamp.FoucusType.RoteWide:
                case UserStamp.FoucusType.Wide:
                    // Counterclockwise pointer angle around Sx/Sy in 0 to 360, with Y negated.
                    // Example: offset (1, -1) gives -45 + 360 = 315, and (-1, 1) gives -45 + 180 =
                    // 135.
                    double xms = (mX - firstXs); //中心から意思は移動先座標までのＸ軸の距離
                    double yms = -(mY - firstYs); //中心から意思は移動先座標までのＹ軸の距離

                    double thetams = Math.Atan(yms / (xms)) * 360.0 / (2.0 * Math.PI); //中心から意思は移動先座標までのＥｔａ

                    if (0 <= xms)
                    {
                        if (!(0 <= yms))
                        {
                            thetams = 360 + thetams;
                        }
                    }
                    else
                    {
                        if (0 <= yms)
                        {
                            thetams = 180.0 + thetams;
                        }
                        else
                        {
                            thetams = 180.0 + thetams;
                        }
                    }

                    // Reference angle: the row's A value plus 90, wrapped into 0 to 360. A missing
                    // A gives 90.
                    double thetac = 0;
                    try
                    {
                        thetac = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["A"].ToString());
                    }
                    catch
                    {
                    }
                    thetac += 90.0;
                    if (360.0 <= thetac)
                    {
                        thetac -= 360;
                    }

                    if (thetac < 0)
                    {
                        thetac += 360;
                    }

                    double TextStringLength = userStamp.dt_Stamp.Rows[MouseStartStep]["Texts"].ToString().Length;
                    // Sweep from the reference to the pointer, turned into an arc length on the
                    // stored radius. Example: radius 20 and a sweep of 90 give 31.416.
                    double PgAngle = GetMobeCirAngle(ClikStartAngleArc, thetams, thetac);
                    double RLength;
                    if (Arc == "ARC")
                    {
                        RLength = 2 * firstRs * Math.PI * PgAngle / 360.0;
                    }
                    else
                    {
                        RLength = 2 * firstRs * Math.PI * PgAngle / 360.0;
                    }

                    // FH and FW must hold numbers here, because double.Parse is called without a
                    // fallback.
                    double FH = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FH"].ToString());
                    double FW = double.Parse(userStamp.dt_Stamp.Rows[MouseStartStep]["FW"].ToString());
                    double stamHI = FH * FW / 100.0;

                    // p = (arc length - glyph width) / gaps. Example: 31.416, stamHI 4 and "ABCDE"
                    // give 27.416 / 4 = 6.854. Texts of one character or none get p "0".
                    if (TextStringLength <= 1)
                    {
                        userStamp.dt_Stamp.Rows[MouseStartStep]["p"] = "0";
                    }
                    else
                    {
                        userStamp.dt_Stamp.Rows[MouseStartStep]["p"] = ((RLength - stamHI) / (TextStringLength - 1)).ToString(userStamp.XYDotPosition);
                    }
                    break;

                default:
                    break;
            }

        }

        /// <summary>
        /// Returns PgAngle - Now, plus 360 when that is not positive, giving a value in (0, 360].
        /// This is the clockwise sweep from PgAngle to Now. Example: PgAngle 90 and Now 30 give 60.
        /// Now 120 gives 360 + 240 - 270 = 330, and equal angles give 360.
        /// </summary>
        private double GetMobeCirAngle(double ClikStartAngle, double Now, double PgAngle)
        {
            double RetenAngle = 0;

            double YOsa = 360.0 - PgAngle;
            double NowCngle = 360.0 - Now;

            if (YOsa < NowCngle)
            {
                RetenAngle = NowCngle - YOsa;
            }
            else
            {
                RetenAngle = 360 + NowCngle - YOsa;
            }

            return RetenAngle;
        }
    }
}
