/*
 * Handles edits in the stamp grid and the form's shutdown. When a cell edit ends,
 * dataGridView1_CellEndEdit clamps and reformats the value. KeepAnchorOnResize then moves the
 * row's start coordinates so the chosen origin stays put after a redraw. For TEXT rows, the
 * vertical pitch helpers recompute the spacing between rows sorted by Y and write it back into
 * userStamp.dt_Stamp. UpdateStampView is called between reads of the same cell to measure how a
 * redraw changed the row. On close the form writes a debug log, saves parameters, closes links,
 * writes the marking list file and stores layout settings that LoadViewSetting reads back.
 */
using System;
using System.IO.Ports;

using System.Data;
using System.IO;
using System.Windows.Forms;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {

        //======================= DataGridView chenged event ========================================




        /// <summary>
        /// Clamps and reformats the edited cell, lets KeepAnchorOnResize keep the anchor in place, redraws, and
        /// then records an undo step. An empty cell returns early and skips the redraw and the undo
        /// step. Unparsable text falls back to the default written for each column.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {

            // The sender is only handed on to KeepAnchorOnResize; the cells themselves are read
            // and written through dataGridView1.
            DataGridView dg = (DataGridView)sender;

            int IndexX = e.ColumnIndex; // select culum index
            int IndexY = e.RowIndex;    // select row index

            // The branch is chosen by the column's Name, so a column whose name matches no case
            // gets no clamping and only runs the anchor, redraw and undo steps.
            string s = dataGridView1.Columns[IndexX].Name;

            switch (s)
            {
                // Each case parses the text with a fallback default, clamps it where a range
                // applies, and writes the normalised text back into the same cell.
                case "F":
                    string s_F = dataGridView1.Rows[IndexY].Cells["F"].Value.ToString();
                    int F = 0;
                    if (s_F == "") return;
                    // A parse failure leaves F at 0, so "abc" becomes 0; the clamp below keeps
                    // 0..99, so "150" is rewritten as "99".
                    try { F = int.Parse(s_F); }
                    catch { }

                    if (F < 0) F = 0;
                    if (99 < F) F = 99;

                    dataGridView1.Rows[IndexY].Cells["F"].Value = F.ToString();

                    break;
                case "Speed":
                    string s_Speed = dataGridView1.Rows[IndexY].Cells["Speed"].Value.ToString();
                    int Speed = 1;
                    if (s_Speed == "") return;
                    // Speed defaults to 1 on bad text and is kept within 1..99, so "0" and "x"
                    // both become "1".
                    try { Speed = int.Parse(s_Speed); }
                    catch { }

                    if (Speed < 1) Speed = 1;
                    if (99 < Speed) Speed = 99;
                    dataGridView1.Rows[IndexY].Cells["Speed"].Value = Speed.ToString();

                    break;
                case "FW":
                    string s_FW = dataGridView1.Rows[IndexY].Cells["FW"].Value.ToString();
                    double FW = 1;
                    if (s_FW == "") return;

                    // FW has a floor of 1 but no ceiling, and is written back with the
                    // FontWidthPosition format rather than the XY format used for FH, P, X and Y.
                    try { FW = double.Parse(s_FW); }
                    catch { }

                    if (FW < 1) FW = 1;
                    dataGridView1.Rows[IndexY].Cells["FW"].Value = FW.ToString(userStamp.FontWidthPosition);
                    break;
                case "FH":
                    string s_FH = dataGridView1.Rows[IndexY].Cells["FH"].Value.ToString();
                    if (s_FH == "") return;
                    double FH = 0;
                    // FH falls back to 0 on bad text, which the floor below then lifts to 0.2.
                    try { FH = double.Parse(s_FH); } catch { }
                    if (FH < 0.2) FH = 0.2;
                    dataGridView1.Rows[IndexY].Cells["FH"].Value = FH.ToString(userStamp.XYDotPosition);
                    break;
                case "P":
                    string s_P = dataGridView1.Rows[IndexY].Cells["P"].Value.ToString();
                    if (s_P == "") return;
                    double P = 0;
                    try { P = double.Parse(s_P); } catch { }
                    // Negative P is lifted to 0; there is no upper bound.
                    if (P < 0.0) P = 0.0;
                    dataGridView1.Rows[IndexY].Cells["P"].Value = P.ToString(userStamp.XYDotPosition);
                    break;
                case "A":
                    string s_A = dataGridView1.Rows[IndexY].Cells["A"].Value.ToString();
                    if (s_A == "") return;
                    double A = 0;
                    // Angles are not clamped; bad text becomes 0 and is formatted with
                    // AngDotPosition.
                    try { A = double.Parse(s_A); } catch { }
                    dataGridView1.Rows[IndexY].Cells["A"].Value = A.ToString(userStamp.AngDotPosition);
                    break;
                case "X":
                    string s_X = dataGridView1.Rows[IndexY].Cells["X"].Value.ToString();
                    if (s_X == "") return;
                    double X = 0;
                    // X is only reparsed and reformatted; bad text becomes 0.
                    try { X = double.Parse(s_X); } catch { }
                    dataGridView1.Rows[IndexY].Cells["X"].Value = X.ToString(userStamp.XYDotPosition);
                    break;
                case "Y":
                    string s_Y = dataGridView1.Rows[IndexY].Cells["Y"].Value.ToString();
                    if (s_Y == "") return;
                    double Y = 0;
                    try { Y = double.Parse(s_Y); } catch { }
                    dataGridView1.Rows[IndexY].Cells["Y"].Value = Y.ToString(userStamp.XYDotPosition);
                    // For a TEXT row a new Y also repositions the row through OrignTranse, then
                    // recomputes every TEXT row's VP from the updated Sy values so the pitch
                    // column matches the new order.
                    if ((dataGridView1.Rows[IndexY].Cells["Cmd"].Value as String) == "TEXT")
                    {
                        int[] IndexList = new int[1];
                        IndexList[0] = IndexY;
                        userStamp.OrignTranse(IndexY, userStamp.dt_Stamp);
                        VerticalPitchSetY();
                    }
                    break;

                case "VP":
                    // VP edits only act on TEXT rows; on other rows the typed value stays as
                    // entered.
                    if ((dataGridView1.Rows[IndexY].Cells["Cmd"].Value as String) == "TEXT")
                    {
                        // Unparsable pitch text throws before VerticalPitchSetVP runs and is
                        // swallowed, so nothing is moved and the handler continues to the anchor,
                        // redraw and undo steps. The empty check returns from the whole handler,
                        // not just this case.
                        try
                        {
                            int[] IndexList = new int[1];
                            IndexList[0] = IndexY;
                            string s_VP = dataGridView1.Rows[IndexY].Cells["VP"].Value.ToString();
                            if (s_VP == "") return;
                            double VP_pitch = double.Parse(s_VP);
                            // The one-entry list marks only the edited row as the row that takes
                            // the new pitch.
                            VerticalPitchSetVP(IndexList, VP_pitch);
                        }
                        catch (Exception er) { }
                    }
                    break;
                case "Pause":
                    break;
            }
            // The anchor correction runs before the final redraw so the view shows corrected
            // positions, and SetUndoDatable runs last, after every correction.
            KeepAnchorOnResize(dg, IndexX, IndexY);
            UpdateStampView("def");
            SetUndoDatable();
        }

        /// <summary>
        /// Gives each TEXT row listed in EnableIndex the spacing pitch below the TEXT row just
        /// above it in ascending Y order, and recomputes VP for the others. EnableIndex must hold
        /// dt_Stamp row indexes in ascending order, since it is walked in step with the row loop.
        /// </summary>
        private void VerticalPitchSetVP(int[] EnableIndex, double pitch)
        {

            // A scratch table keeps each TEXT row's dt_Stamp index with its numeric Y, Sy and VP,
            // so the rows can be sorted by Y without touching dt_Stamp.
            DataTable dt = new DataTable();
            // dt_Stampr row add
            dt.Columns.Add("Index", typeof(int));
            dt.Columns.Add("Y", typeof(double));
            dt.Columns.Add("Sy", typeof(double));
            dt.Columns.Add("VP", typeof(double));
            dt.Columns.Add("Enable", typeof(Boolean));
            int EnableIndex_Index = 0;
            // The loop stops one short of the last dt_Stamp row, so that row never takes part.
            for (int i = 0; i < userStamp.dt_Stamp.Rows.Count - 1; i++)
            {
                if (userStamp.dt_Stamp.Rows[i]["Cmd"].ToString() == "TEXT")
                {
                    double Y = double.Parse(userStamp.dt_Stamp.Rows[i]["y"].ToString());
                    double Sy = double.Parse(userStamp.dt_Stamp.Rows[i]["Sy"].ToString());

                    string VP_text = userStamp.dt_Stamp.Rows[i]["VP"].ToString();
                    double VP = 0;
                    try
                    {
                        // A VP that is not a number, such as the "top" marker written below, is
                        // read as 0.
                        VP = double.Parse(VP_text);
                    }
                    catch { }

                    Boolean Enable = false;
                    // EnableIndex_Index points at the next listed row to look for; once the list
                    // is used up it stays on the last entry, which no later i can match.
                    if (i == EnableIndex[EnableIndex_Index])
                    {
                        Enable = true;
                        EnableIndex_Index++;
                        if (EnableIndex.Length <= EnableIndex_Index)
                        {
                            EnableIndex_Index = EnableIndex.Length - 1;
                        }
                    }
                    dt.Rows.Add(new object[] { i, Y, Sy, VP, Enable });
                }
            }

            System.Data.DataRow[] foundRows;
            // Select with an empty filter returns every scratch row sorted by Y; later edits to Y
            // change row values but not the array order.
            foundRows = dt.Select(string.Empty,
                                                        "Y ASC");

            // set vp vaule
            foundRows[0]["VP"] = 0;

            if (1 < foundRows.Length)
            {

                // Rows are handled top to bottom, so a moved row's new Y is already in place when
                // the next row measures from it. Example: Y 0, 5, 12 with the middle row enabled
                // and pitch 4 gives Y 0, 4, 12 and VP 0, 4, 8.
                for (int i = 1; i < foundRows.Length; i++)
                {

                    if ((Boolean)foundRows[i]["Enable"] == true)
                    {
                        foundRows[i]["VP"] = pitch;
                        double py = (double)foundRows[i - 1]["Y"];
                        foundRows[i]["Y"] = py + pitch;
                        double ipy = (double)foundRows[i - 1]["Sy"];
                        // Sy is shifted by the same pitch from the previous row's Sy, so both Y
                        // and Sy end pitch below the previous row.
                        foundRows[i]["Sy"] = ipy + pitch;
                    }
                    else
                    {
                        double ry = (double)foundRows[i]["Y"];
                        double py = (double)foundRows[i - 1]["Y"];
                        // Rows not listed keep their position and only have VP recomputed as the
                        // gap to the previous row.
                        foundRows[i]["VP"] = ry - py;
                    }
                }

            }

            // Senter 1 row serch Y=0
            int ix = (int)foundRows[0]["Index"];
            // The topmost TEXT row is labelled "top" instead of a number, and VerticalPitch_Pitch
            // takes the gap between the first two rows, or 0 when there is only one.
            userStamp.dt_Stamp.Rows[ix]["VP"] = "top";
            VerticalPitch_Pitch = 0;
            if (1 < foundRows.Length)
            {
                VerticalPitch_Pitch = (double)foundRows[1]["VP"];
                for (int i = 1; i < foundRows.Length; i++)
                {
                    int RI = (int)foundRows[i]["Index"];
                    // Values go back to dt_Stamp as strings in the XYDotPosition format; the
                    // topmost row keeps its Y and Sy.
                    userStamp.dt_Stamp.Rows[RI]["VP"] = ((double)foundRows[i]["VP"]).ToString(userStamp.XYDotPosition);
                    userStamp.dt_Stamp.Rows[RI]["y"] = ((double)foundRows[i]["Y"]).ToString(userStamp.XYDotPosition);
                    userStamp.dt_Stamp.Rows[RI]["Sy"] = ((double)foundRows[i]["Sy"]).ToString(userStamp.XYDotPosition);
                }
            }
            dt.Dispose();

        }

        /// <summary>
        /// Recomputes VP for every TEXT row as the gap in Sy to the TEXT row above it in ascending
        /// Sy order, without moving any row. Example: Sy 2, 7, 15 gives VP "top", 5 and 8, and
        /// VerticalPitch_Pitch 5.
        /// </summary>
        private void VerticalPitchSetY()
        {


            DataTable dt = new DataTable();
            // dt_Stampr row add
            dt.Columns.Add("Index", typeof(int));
            dt.Columns.Add("Y", typeof(double));
            dt.Columns.Add("VP", typeof(double));

            for (int i = 0; i < userStamp.dt_Stamp.Rows.Count - 1; i++)
            {
                if (userStamp.dt_Stamp.Rows[i]["Cmd"].ToString() == "TEXT")
                {
                    // Unlike VerticalPitchSetVP, the sort here uses Sy, stored in the scratch Y
                    // column.
                    double y = double.Parse(userStamp.dt_Stamp.Rows[i]["Sy"].ToString());

                    // Only Index and Y are supplied, so VP starts as DBNull until the pass below
                    // fills it.
                    dt.Rows.Add(new object[] { i, y });
                }
            }

            System.Data.DataRow[] foundRows;
            foundRows = dt.Select(string.Empty,
                                                           "Y ASC");

            // With no TEXT rows there is nothing to label, so the scratch table is released and
            // dt_Stamp stays unchanged.
            if (foundRows.Length == 0) { dt.Dispose(); return; }

            foundRows[0]["VP"] = 0;
            if (1 < foundRows.Length)
            {

                for (int i = 1; i < foundRows.Length; i++)
                {
                    double ry = (double)foundRows[i]["Y"];
                    double py = (double)foundRows[i - 1]["Y"];
                    foundRows[i]["VP"] = ry - py;
                }
            }

            // Senter 1 row serch Y=0
            int ix = (int)foundRows[0]["Index"];
            // Only VP is written back; y and Sy in dt_Stamp are left as they are.
            userStamp.dt_Stamp.Rows[ix]["VP"] = "top";
            VerticalPitch_Pitch = 0;
            if (1 < foundRows.Length)
            {
                VerticalPitch_Pitch = (double)foundRows[1]["VP"];
                for (int i = 1; i < foundRows.Length; i++)
                {
                    int RI = (int)foundRows[i]["Index"];
                    userStamp.dt_Stamp.Rows[RI]["VP"] = ((double)foundRows[i]["VP"]).ToString(userStamp.XYDotPosition);
                }
            }

            dt.Dispose();
        }


        /// <summary>
        /// Formats a start value for a grid cell. Sx and Sy use XYDotPosition and Sa uses
        /// AngDotPosition in both the mm branch and the other-unit branch. Any other Type, or a
        /// formatting exception, yields an empty string.
        /// </summary>
        private string UnitToString(string Type, double Vaule)
        {
            string ret = "";
            try
            {

                if (userStamp.tool.Unit == "mm")
                {
                    switch (Type)
                    {
                        case "Sx":
                        case "Sy":
                            ret = Vaule.ToString(userStamp.XYDotPosition);
                            break;
                        case "Sa":
                            ret = Vaule.ToString(userStamp.AngDotPosition);
                            break;
                    }
                }
                else
                {
                    switch (Type)
                    {
                        case "Sx":
                        case "Sy":
                            ret = Vaule.ToString(userStamp.XYDotPosition);
                            break;
                        case "Sa":
                            ret = Vaule.ToString(userStamp.AngDotPosition);
                            break;
                    }
                }
            }
            catch { }
            return ret;

        }

        /// <summary>
        /// Moves the row's start point so the origin named in its Orign cell stays fixed after an
        /// edit changes the row's size, then recalculates coordinates through userStamp. Which
        /// cells are adjusted depends on the Cmd value and the edited column. The DG parameter is
        /// not read.
        /// </summary>
        public void KeepAnchorOnResize(DataGridView DG, int IndexX, int indexY)
        {
            // A negative row index, as for a header cell, means there is no row to adjust.
            if (indexY < 0) return;

            String s = dataGridView1.Rows[indexY].Cells["Cmd"].Value as String;
            // =========  Cell  End Edit====================
            switch (s)
            {
                case "TEXT":
                case "text":
                    // For TEXT rows an Orign edit only recomputes coordinates for the new origin,
                    // while an FH edit first copies FH into Ly.
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Orign":
                            userStamp.cordinatesTranse(indexY, userStamp.dt_Stamp);
                            break;
                        case "FH":
                            dataGridView1.Rows[indexY].Cells["Ly"].Value = dataGridView1.Rows[indexY].Cells["FH"].Value;
                            userStamp.cordinatesTranse(indexY, userStamp.dt_Stamp);
                            break;
                        case "P":
                        case "Texts":
                        case "FP":
                            // Lx is read before and after UpdateStampView; DefLx is the before
                            // value minus the after value, that is, how much the redraw changed
                            // Lx.
                            double lx1 = 0;
                            try
                            {
                                lx1 = double.Parse(dataGridView1.Rows[indexY].Cells["Lx"].Value.ToString());
                            }
                            catch { };
                            UpdateStampView("def");
                            double lx0 = 0;
                            try
                            {
                                lx0 = double.Parse(dataGridView1.Rows[indexY].Cells["Lx"].Value.ToString());
                            }
                            catch { };
                            double DefLx = lx1 - lx0;

                            double dd = 0;
                            try
                            {
                                dd = double.Parse(dataGridView1.Rows[indexY].Cells["Sx"].Value.ToString());
                            }
                            catch { };


                            String s2 = dataGridView1.Rows[indexY].Cells["Orign"].Value as String;
                            // Left origins keep Sx, centre origins shift it by half the change and
                            // right origins by all of it. Example: Lx 10 before and 14 after gives
                            // DefLx -4, so Sx 20 becomes 22 for TC/MC/BC and 24 for TR/MR/BR.
                            switch (s2)
                            {
                                case "TL":
                                    break;
                                case "TC":
                                case "MC":
                                case "BC":
                                    dataGridView1.Rows[indexY].Cells["Sx"].Value = UnitToString("Sx", dd - 0.5 * DefLx);
                                    break;
                                case "TR":
                                case "MR":
                                case "BR":
                                    dataGridView1.Rows[indexY].Cells["Sx"].Value = UnitToString("Sx", dd - (DefLx));
                                    break;
                                
                            }

                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                        case "Cmd":
                            // A Cmd edit first runs OrignTranseChangeCMDText, then the usual
                            // OrignTranse for the row.
                            userStamp.OrignTranseChangeCMDText(indexY, userStamp.dt_Stamp);
                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                        default:

                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                    }
                    break;

                case "RECT":
                case "OVAL":
                case "TRY":
                case "TRI":
                case "DRW":
                case "BMP":
                case "QR":
                case "DM":
                    // The shape commands share one path: an Orign edit recomputes coordinates, and
                    // an h or W edit corrects Sy from the Ly change and then Sx from the Lx
                    // change.
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "Orign":
                            userStamp.cordinatesTranse(indexY, userStamp.dt_Stamp);
                            break;
                        case "h":
                        case "W":

                            // Lx and Ly are both taken before the first redraw, so the later Sx
                            // correction compares against Lx as it was before any of this edit's
                            // redraws. These parses have no try, so a non-numeric Ly or Lx cell
                            // throws out of the method.
                            double Ly1 = double.Parse(dataGridView1.Rows[indexY].Cells["Ly"].Value.ToString());
                            double Lx1 = double.Parse(dataGridView1.Rows[indexY].Cells["Lx"].Value.ToString());
                            UpdateStampView("def");
                            double Ly0 = double.Parse(dataGridView1.Rows[indexY].Cells["Ly"].Value.ToString());
                            double DefLy = Ly1 - Ly0;

                            double SYY = 0;
                            try
                            {
                                SYY = double.Parse(dataGridView1.Rows[indexY].Cells["Sy"].Value.ToString());
                            }
                            catch { };



                            String s4 = dataGridView1.Rows[indexY].Cells["Orign"].Value as String;
                            // Top origins subtract the whole Ly change from Sy, middle origins
                            // half and bottom origins none. Example: Ly 8 before and 12 after
                            // gives DefLy -4, so Sy 30 becomes 34 for top and 32 for middle.
                            switch (s4)
                            {
                                case "TL":
                                case "TC":
                                case "TR":
                                    dataGridView1.Rows[indexY].Cells["Sy"].Value = UnitToString("Sy", SYY - DefLy);
                                    break;
                                case "ML":
                                case "MC":
                                case "MR":
                                    dataGridView1.Rows[indexY].Cells["Sy"].Value = UnitToString("Sy", SYY - 0.5 * DefLy);
                                    break;
                                case "BL":
                                case "BC":
                                case "BR":
                                    break;
                            }


                            // OrignTranse applies the corrected Sy before the second redraw
                            // measures Lx again.
                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);

                            //===================
                            // A second redraw here picks up the width after the height correction
                            // has been applied.
                            UpdateStampView("def");
                            double Lx0 = double.Parse(dataGridView1.Rows[indexY].Cells["Lx"].Value.ToString());
                            double DefLx = Lx1 - Lx0;

                            double SXX = 0;
                            try
                            {
                                SXX = double.Parse(dataGridView1.Rows[indexY].Cells["Sx"].Value.ToString());
                            }
                            catch { };


                            String s2 = dataGridView1.Rows[indexY].Cells["Orign"].Value as String;
                            // This follows the same horizontal rule as TEXT rows: left origins
                            // keep Sx, centre origins take half of DefLx and right origins all of
                            // it.
                            switch (s2)
                            {
                                case "TL":
                                    break;
                                case "TC":
                                case "MC":
                                case "BC":
                                    dataGridView1.Rows[indexY].Cells["Sx"].Value = UnitToString("Sx", SXX - 0.5 * DefLx);
                                    break;
                                case "TR":
                                case "MR":
                                case "BR":
                                    dataGridView1.Rows[indexY].Cells["Sx"].Value = UnitToString("Sy", SXX - (DefLx));
                                    break;
                            }


                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                        case "Cmd":
                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                        // Other columns only recalculate the row from its origin.
                        default:
                            try
                            {
                                
                                double a = double.Parse(dataGridView1.Rows[indexY].Cells["a"].Value.ToString());
                            }
                            catch { }
                            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
                            break;
                    }
                    break;

                case "ARC":
                case "arc":
                    // ARC rows use the ARC variants of the coordinate calls and pass the Cmd text,
                    // which may be "ARC" or "arc"; a column with an empty name does nothing.
                    switch (dataGridView1.Columns[IndexX].Name)
                    {
                        case "":
                            break;
                        case "Orign":
                            userStamp.cordinatesTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            break;
                        case "FH":
                            dataGridView1.Rows[indexY].Cells["Ly"].Value = dataGridView1.Rows[indexY].Cells["FH"].Value;
                            userStamp.cordinatesTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            break;
                        case "Texts":
                        case "FP":
                        case "P":
                        case "r":

                            // Here the La value plays the part Lx plays for text, and the
                            // correction goes into Sa with the angle format; a bad Sa reads as 0.
                            double la1 = double.Parse(dataGridView1.Rows[indexY].Cells["La"].Value.ToString());
                            UpdateStampView("def");
                            double la0 = double.Parse(dataGridView1.Rows[indexY].Cells["La"].Value.ToString());
                            double DefLx = la1 - la0;

                            double dd = 0;
                            try
                            {
                                dd = double.Parse(dataGridView1.Rows[indexY].Cells["Sa"].Value.ToString());
                            }
                            catch
                            {
                                dd = 0;
                            }


                            String s2 = dataGridView1.Rows[indexY].Cells["Orign"].Value as String;
                            switch (s2)
                            {
                                case "TL":
                                    break;
                                case "TC":
                                case "MC":
                                case "BC":
                                    dataGridView1.Rows[indexY].Cells["Sa"].Value = UnitToString("Sa", dd - 0.5 * DefLx);
                                    break;
                                case "TR":
                                case "MR":
                                case "BR":
                                    dataGridView1.Rows[indexY].Cells["Sa"].Value = UnitToString("Sa", dd - (DefLx));
                                    break;

                            }
                            // An r edit recalculates from the origin, while Texts, P and FP edits
                            // recompute coordinates from the corrected Sa.
                            if (dataGridView1.Columns[IndexX].Name == "r")
                            {
                                userStamp.OrignTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            }
                            else
                            {
                                userStamp.cordinatesTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            }

                            break;
                        case "Cmd":
                            userStamp.OrignTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            break;

                        default:
                            userStamp.OrignTranseARC(indexY, userStamp.dt_Stamp, dataGridView1.Rows[indexY].Cells["Cmd"].Value.ToString());
                            break;
                    }
                    break;
                case "LINE":
                case "CIR":
                    // LINE and CIR rows take their start point straight from x and y, whatever
                    // column was edited.
                    dataGridView1.Rows[indexY].Cells["Sx"].Value = dataGridView1.Rows[indexY].Cells["x"].Value;
                    dataGridView1.Rows[indexY].Cells["Sy"].Value = dataGridView1.Rows[indexY].Cells["y"].Value;

                    break;

            }

            // Cmd is read again after the branch above; rows that are not TEXT or ARC in either
            // case have Reverse and FP reset to false.
            s = dataGridView1.Rows[indexY].Cells["Cmd"].Value as String;
            if (s == "TEXT" || s == "text" || s == "ARC" || s == "arc")
            { }
            else
            {
                dataGridView1.Rows[indexY].Cells["Reverse"].Value = false;
            }
            s = dataGridView1.Rows[indexY].Cells["Cmd"].Value as String;
            if (s == "TEXT" || s == "text" || s == "ARC" || s == "arc")
            { }
            else
            {
                dataGridView1.Rows[indexY].Cells["FP"].Value = false;
            }


        }



        /// <summary>
        /// Recalculates one row's coordinates from its origin in dt_Stamp.
        /// </summary>
        public void OtiginTarnseXY(int indexY)
        {
            userStamp.OrignTranse(indexY, userStamp.dt_Stamp);
        }


        /// <summary>
        /// The debug log is written first, so it is written even when CancelCloseFlag stops the
        /// remaining steps.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            System.Text.Encoding enc = System.Text.Encoding.GetEncoding("Shift_JIS");


            System.IO.StreamWriter sw =
                    new System.IO.StreamWriter(Application.StartupPath + "\\DebugLog.txt", false, enc);
            sw.WriteLine(user.sTestYooko);
            sw.Close();

            if (CancelCloseFlag) return;
            // A non-empty received parameter text takes precedence: it is saved, becomes the
            // current parameter text and is reloaded through getDefoData. Otherwise the current
            // text is saved.
            if (user.DALDARIX_parameter_Text_Received != "")
            {
                SaveUsedPrameter(user.DALDARIX_parameter_Text_Received);
                user.DALDARIX_parameter_Text_Received.Split(',');
                user.DALDARIX_parameter_Text = user.DALDARIX_parameter_Text_Received;
                userStamp.getDefoData(ref user.DALDARIX_parameter_Text);
            }
            else
            {
                SaveUsedPrameter(user.DALDARIX_parameter_Text);
            }

            // The serial port and the TCP link are closed only when ComimucationCheck returns
            // true.
            if (user.ComimucationCheck())
            {
                serialPort1.Close();
                TcpC.DisConnect();
            }
            // Any exception while building or writing the marking list shows one error box, and
            // shutdown continues to the layout save.
            try
            {
                userStamp.MakeSendStampData();
                // The stamp number is padded to three digits, so 7 gives 1:FILE\007.txt.
                _writeFileName = "1:FILE\\" + OldComBox_StampFileNo.ToString("000") + ".txt";
                Set_to_MB3StampFileList(OldComBox_StampFileNo);

                string makeText = MakeFileMarkingAllListFile();

                System.Text.Encoding SrawFile =
                    System.Text.Encoding.GetEncoding("Shift_JIS");


                System.IO.StreamWriter sw2 =
                    new System.IO.StreamWriter(Application.StartupPath + "\\MarkingFileAllList.tmp", false, SrawFile);
                sw2.WriteLine(makeText);
                sw2.Close();
            }
            catch
            {
                MessageBox.Show("Err MarkingFileAllList.tmp", "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



            int formWidth = this.Width;
            int formHeight = this.Height;
            // ④DataGridViewの幅を保持
            int ColCmdWidth = (int)(float)dataGridView1.Columns["Cmd"].Width;
            int ColMarkWidth = (int)(float)dataGridView1.Columns["Mark"].Width;
            int ColFHWidth = (int)(float)dataGridView1.Columns["FH"].Width;
            int ColFWWidth = (int)(float)dataGridView1.Columns["FW"].Width;
            int ColPWidth = (int)(float)dataGridView1.Columns["P"].Width;
            int ColVPWidth = (int)(float)dataGridView1.Columns["VP"].Width;
            int ColAWidth = (int)(float)dataGridView1.Columns["A"].Width;
            int ColXWidth = (int)(float)dataGridView1.Columns["X"].Width;
            int ColZWidth = (int)(float)dataGridView1.Columns["Y"].Width;
            int ColRWidth = (int)(float)dataGridView1.Columns["r"].Width;
            int ColFWidth = (int)(float)dataGridView1.Columns["F"].Width;
            int ColSpeedWidth = (int)(float)dataGridView1.Columns["Speed"].Width;
            int ColPauseWidth = (int)(float)dataGridView1.Columns["Pause"].Width;
            int ColReverceWidth = (int)(float)dataGridView1.Columns["Reverse"].Width;
            // ⑤文字列に変換
            string FormState = this.Width.ToString() + "," + this.Height.ToString() + ","
                 + ColCmdWidth.ToString() + "," + ColMarkWidth.ToString() + "," + ColFHWidth.ToString() + "," + ColFWWidth.ToString() + "," + ColPWidth.ToString() + "," + ColVPWidth.ToString() + "," + ColAWidth.ToString() + "," + ColXWidth.ToString() + "," + ColZWidth.ToString() + "," + ColRWidth.ToString() + ","
                + ColFWidth.ToString() + "," + ColSpeedWidth.ToString() + "," + ColPauseWidth.ToString() + "," + ColReverceWidth.ToString();
            // ⑥Settings内のプロパティに文字列で保存
            Properties.Settings.Default.DataGridColumWidth = FormState;
            // SplitContainerの状態を保存
            string sp = (this.splitContainer1.Orientation.ToString()) + "," + this.splitContainer1.SplitterDistance.ToString() + "," + this.SatampPictureRate.ToString();

            // ViewSetting holds the orientation name, splitter distance and SatampPictureRate, for
            // example Vertical,350,0.5, which LoadViewSetting parses back. DataGridColumWidth
            // above has form width and height then 14 column widths, 16 fields whose position is
            // their only label.
            Properties.Settings.Default.ViewSetting = sp;

            // Save persists both settings; without it the assignments above would not survive the
            // process.
            Properties.Settings.Default.Save();

        }
        /// <summary>
        /// Restores the split layout saved on close; an empty setting leaves the current layout
        /// untouched.
        /// </summary>
        private void LoadViewSetting()
        {
            if (Properties.Settings.Default.ViewSetting != "")
            {
                try
                {
                    string[] spSettings = Properties.Settings.Default.ViewSetting.Split(',');
                    // An unknown orientation name falls back to Horizontal and ignores the
                    // distance and rate. Any exception, such as a missing field or a distance the
                    // container rejects, is swallowed, and settings applied before it stay
                    // applied.
                    switch (spSettings[0])
                    {
                        case "Vertical":
                            this.splitContainer1.Orientation = Orientation.Vertical;
                            this.splitContainer1.SplitterDistance = int.Parse(spSettings[1]);
                            this.SatampPictureRate = double.Parse(spSettings[2]);
                            break;
                        case "Horizontal":
                            this.splitContainer1.Orientation = Orientation.Horizontal;
                            this.splitContainer1.SplitterDistance = int.Parse(spSettings[1]);
                            this.SatampPictureRate = double.Parse(spSettings[2]);
                            break;
                        default:
                            this.splitContainer1.Orientation = Orientation.Horizontal;
                            break;
                    }
                }
                catch { }
            }

        }

        /// <summary>
        /// Marks every selected row in userStamp.LineEnable and returns how many grid rows are
        /// marked, including rows marked earlier, since nothing here clears a flag. Example: row 0
        /// already true with rows 2 and 3 selected gives 3. LineEnable needs at least as many
        /// entries as the grid has rows.
        /// </summary>
        int GetCheckdLine()
        {
            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                int indexY = (int)dataGridView1.SelectedRows[i].Index;
                userStamp.LineEnable[indexY] = true;
            }
            int Count = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                if (userStamp.LineEnable[i] == true)
                {
                    Count++;
                }
            }

            return Count;
        }

    }
}
