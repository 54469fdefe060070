/*
 * Colours the cells of a DataGridView row by row from the shared stamp table dt_Stamp, draws a
 * focus marker over the drawing at the row picked by FoucusStep, and builds and loads a
 * two-character test command string through Dorow_PCFont. DataGridView_Check reads dt_Stamp and
 * _Name_Lift. setFocus reads dt_Stamp, FoucusStep, FocuseSize and _Jiku_Offset. testdrow rebuilds
 * uf.Dt_FFF and fills it from the command string it returns. Grid row Iy is always treated as the
 * view of dt_Stamp row Iy, so the grid must be bound or filled in the same row order before
 * DataGridView_Check is called.
 */
using System.Data;
using System.Windows.Forms;
using System.Drawing;
namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {
        /// <summary>
        /// Recolours every grid row from the matching dt_Stamp row, so it should run again after
        /// rows are added, reordered or edited. Grid rows are taken by the same index as table
        /// rows, and cells are found by fixed column names. Any exception, such as a missing column
        /// name or a grid with fewer rows than the table, is swallowed by the empty catch. Rows
        /// before the failing one keep their new colours, and the rest are left as they were.
        /// </summary>
        public void DataGridView_Check(DataGridView DG)
        {
            try
            {
                // These starting values are overwritten at the top of every loop pass, so only
                // col1Off, which stays Gray, keeps its value here.
                Color col1 = System.Drawing.Color.White;
                Color col1_2 = System.Drawing.Color.Silver;
                Color col1Off = System.Drawing.Color.Gray;

                for (int Iy = 0; Iy < dt_Stamp.Rows.Count; Iy++)
                {
                    // Alternate banding: even rows get White with WhiteSmoke as the second shade,
                    // and odd rows get OldLace with Gainsboro. For example, row 0 paints
                    // White/WhiteSmoke and row 3 paints OldLace/Gainsboro. Every case below uses
                    // only col1 and col1_2, so the banding carries through all command types.
                    if ((Iy % 2) == 0)
                    {
                        col1 = System.Drawing.Color.White;
                        col1_2 = System.Drawing.Color.WhiteSmoke;
                    }
                    else
                    {
                        col1 = System.Drawing.Color.OldLace;
                        col1_2 = System.Drawing.Color.Gainsboro;
                    }

                    // The Mark value is compared as text, so a boolean true (whose ToString is
                    // "True") disables the row. False, DBNull (empty text) or any other text falls
                    // through to normal colouring.
                    if (dt_Stamp.Rows[Iy]["Mark"].ToString() == "True")//選択がOff対応
                    {
                        // The column count comes from dt_Stamp but is used as a grid column index.
                        // If the grid has fewer columns than the table, this throws, and the outer
                        // catch ends the whole pass.
                        for (int ix = 0; ix < dt_Stamp.Columns.Count; ix++)
                        {
                            DG[ix, Iy].Style.ForeColor = Color.Silver;
                            DG[ix, Iy].Style.BackColor = col1Off;
                        }
                        // A marked row keeps the uniform Silver-on-Gray look. The command-based
                        // shading below is skipped for it entirely.
                        continue;
                    }


                    // Cmd gets the base shade before the switch because only the default case sets
                    // it again. Every other command type leaves it at this value.
                    DG["Cmd", Iy].Style.BackColor = col1;
                    // The fore colour is reset to Black here. Without this, a row that was marked
                    // on an earlier call and is now unmarked would keep its Silver text.
                    for (int ix = 0; ix < dt_Stamp.Columns.Count; ix++)
                    {
                        DG[ix, Iy].Style.ForeColor = Color.Black;
                    }

                    // The cast with as gives null when the cell holds DBNull or a non-string
                    // value, and a null switch value goes to default. Matching is case-sensitive.
                    // Only BYP, TEXT and ARC also have a lower-case spelling (with text handled
                    // separately), so a value such as line or rect falls to default and is painted
                    // all in the base shade.
                    switch (dt_Stamp.Rows[Iy]["cmd"] as string)
                    {

                        // In each case, col1 paints a cell in the row's base shade and col1_2 in
                        // the second, darker shade. Any named column a case does not set keeps
                        // whatever BackColor it had before this call. For BYP that includes FN, FW
                        // and FH being set, but not every case sets every column.
                        case "BYP":
                        case "byp":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1_2;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            // Only the h cell of a BYP row depends on _Name_Lift. The strings "1"
                            // to "4" give the base shade, and any other value, including null,
                            // gives the second shade. For example, _Name_Lift "2" paints h in col1
                            // and "5" paints it in col1_2.
                            switch (_Name_Lift)
                            {
                                case "1":
                                case "2":
                                case "3":
                                case "4":
                                    DG["h", Iy].Style.BackColor = col1;
                                    break;
                                default:
                                    DG["h", Iy].Style.BackColor = col1_2;
                                    break;
                            }
                            
                            DG["A", Iy].Style.BackColor = col1_2;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1_2;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;
                        // Upper-case TEXT paints every listed cell in the base shade except W, h,
                        // m, n and r.
                        case "TEXT":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1;
                            DG["FP", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1;
                            break;
                        // Lower-case text matches TEXT cell for cell except VP, which gets the
                        // second shade here instead of the base shade.
                        case "text":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1;
                            DG["FP", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;

                        // FONT keeps FN, FW, FH, A, P, F and Speed in the base shade and uses the
                        // second shade for position and size cells. FP is not set in this case, so
                        // it keeps its earlier colour.
                        case "FONT":

                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1_2;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1_2;
                            DG["Y", Iy].Style.BackColor = col1_2;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1_2;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;


                        // QR does not set Orign, so that cell keeps its earlier colour. In the
                        // base shade it keeps Texts, FH, X, Y, A, m, F, Mirror, Pause and Speed.
                        case "QR":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;



                        // DM differs from QR in only one cell: n is painted in the base shade here
                        // but in the second shade for QR.
                        case "DM":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["n", Iy].Style.BackColor = col1;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;


                        // Compared with DM, BMP puts FW in the base shade and m and n in the
                        // second shade. Orign is again left unset.
                        case "BMP":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;
                        // DRW paints exactly the same cells in the same shades as BMP.
                        case "DRW":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;
                        // LINE keeps the position and size cells X, Y, W and h, plus m, n, F,
                        // Pause and Speed, in the base shade. Texts and all the FN/FW/FH cells get
                        // the second shade.
                        case "LINE":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1_2;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            DG["h", Iy].Style.BackColor = col1;
                            DG["A", Iy].Style.BackColor = col1_2;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["n", Iy].Style.BackColor = col1;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;
                        // RECT keeps Orign, X, Y, W, h and A in the base shade, and the text and
                        // font cells in the second shade.
                        case "RECT":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            DG["h", Iy].Style.BackColor = col1;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;

                        // OVAL paints every cell in the same shade as RECT does.
                        case "OVAL":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            DG["h", Iy].Style.BackColor = col1;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;


                        // TRY and TRI share one branch. It matches RECT except that m is painted
                        // in the base shade.
                        case "TRY":
                        case "TRI":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            DG["h", Iy].Style.BackColor = col1;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;


                        // ARC and arc paint most cells in the base shade. Only W, h, n, m, Reverse
                        // and VP use the second shade.
                        case "ARC":
                        case "arc":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;

                        // CIR is the only branch that puts all of n, m and r in the base shade
                        // while putting Orign, W and h in the second shade.
                        case "CIR":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1_2;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["r", Iy].Style.BackColor = col1;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;
                        
                        
                        // JOIN leaves only No and Mark in the base shade. Every other named cell
                        // gets the second shade, so the whole row reads as mostly shaded.
                        case "JOIN":
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1_2;
                            DG["Texts", Iy].Style.BackColor = col1_2;
                            DG["FN", Iy].Style.BackColor = col1_2;
                            DG["FW", Iy].Style.BackColor = col1_2;
                            DG["FH", Iy].Style.BackColor = col1_2;
                            DG["X", Iy].Style.BackColor = col1_2;
                            DG["Y", Iy].Style.BackColor = col1_2;
                            DG["W", Iy].Style.BackColor = col1_2;
                            DG["h", Iy].Style.BackColor = col1_2;
                            DG["A", Iy].Style.BackColor = col1_2;
                            DG["P", Iy].Style.BackColor = col1_2;
                            DG["n", Iy].Style.BackColor = col1_2;
                            DG["m", Iy].Style.BackColor = col1_2;
                            DG["r", Iy].Style.BackColor = col1_2;
                            DG["F", Iy].Style.BackColor = col1_2;
                            DG["Mirror", Iy].Style.BackColor = col1_2;
                            DG["Pause", Iy].Style.BackColor = col1_2;
                            DG["Reverse", Iy].Style.BackColor = col1_2;
                            DG["FP", Iy].Style.BackColor = col1_2;
                            DG["Speed", Iy].Style.BackColor = col1_2;
                            DG["VP", Iy].Style.BackColor = col1_2;
                            break;


                        // Any other command, including null, paints every named cell in the base
                        // shade. This is the only branch that sets Cmd again, to the same value it
                        // already got above.
                        default:
                            DG["No", Iy].Style.BackColor = col1;
                            DG["Mark", Iy].Style.BackColor = col1;
                            DG["Texts", Iy].Style.BackColor = col1;
                            DG["Cmd", Iy].Style.BackColor = col1;
                            DG["Orign", Iy].Style.BackColor = col1;
                            DG["FN", Iy].Style.BackColor = col1;
                            DG["FW", Iy].Style.BackColor = col1;
                            DG["FH", Iy].Style.BackColor = col1;
                            DG["X", Iy].Style.BackColor = col1;
                            DG["Y", Iy].Style.BackColor = col1;
                            DG["W", Iy].Style.BackColor = col1;
                            DG["h", Iy].Style.BackColor = col1;
                            DG["A", Iy].Style.BackColor = col1;
                            DG["P", Iy].Style.BackColor = col1;
                            DG["n", Iy].Style.BackColor = col1;
                            DG["m", Iy].Style.BackColor = col1;
                            DG["F", Iy].Style.BackColor = col1;
                            DG["Mirror", Iy].Style.BackColor = col1;
                            DG["Pause", Iy].Style.BackColor = col1;
                            DG["Reverse", Iy].Style.BackColor = col1;
                            DG["FP", Iy].Style.BackColor = col1;
                            DG["Speed", Iy].Style.BackColor = col1;
                            DG["r", Iy].Style.BackColor = col1;
                            DG["VP", Iy].Style.BackColor = col1;
                            break;
                    }
                }
            
            }
            catch
            {

            }
        }
       
        /// <summary>
        /// Draws the focus marker for the dt_Stamp row at FoucusStep onto the given Graphics. The
        /// Graphics comes from the caller, and this method neither creates nor disposes it. The
        /// same ScaleX is applied to both axes, so the marker follows a drawing that uses one scale
        /// for X and Y.
        /// </summary>
        public void setFocus(Graphics g,double ScaleX)
        {
            // Both coordinates start at 0 and fall back to 0 on any failure. A bad FoucusStep
            // index, a missing column, or a value float.Parse cannot read in the current culture
            // (such as DBNull, which becomes empty text) puts the marker at the scaled origin plus
            // the offset, and no error is raised.
            float x = 0;
            float y = 0;
            try
            {
                x = float.Parse(dt_Stamp.Rows[FoucusStep]["x"].ToString());
            }
            catch
            {
                x = 0;
            }

            try
            {
                y = float.Parse(dt_Stamp.Rows[FoucusStep]["y"].ToString());
            }
            catch
            {
                y = 0;
            }

            // Converts table units to pixels: each coordinate is multiplied by ScaleX and shifted
            // by _Jiku_Offset. For example, x = 10, ScaleX = 2.5 and _Jiku_Offset = 20 give Xp =
            // 45. The 6×6 square drawn from Xp−3 is then centred on that point.
            float Xp = (float)((double)x * ScaleX+ _Jiku_Offset);
            float Yp = (float)((double)y * ScaleX+ _Jiku_Offset);
            g.DrawRectangle(Pens.Maroon, Xp-3, Yp-3, 6, 6);
            //サイズの設定を行います
            
            float Ss = (20 * (float)FocuseSize);
            // Hs is half of Ss, so the outer square is centred on the same point as the inner one.
            // With FocuseSize = 1, a 20×20 square is drawn starting 10 pixels up and left of the
            // point. With FocuseSize = 2 it becomes 40×40 starting 20 pixels away.
            float Hs= (10 * (float)FocuseSize);
            g.DrawRectangle(Pens.Maroon, Xp - Hs, Yp - Hs, Ss, Ss);
        }
        /// <summary>
        /// Builds a command string that places two fixed characters side by side, each in a 10×20
        /// cell in table units. It loads that string into a fresh uf.Dt_FFF and returns it. The
        /// scale is chosen so that a width of mx units fits into the width px, less the axis offset
        /// and a 38-pixel margin.
        /// </summary>
        public string testdrow(Graphics g, int px, int py, int mx, int my, string FontName)
        {
            // pgg only receives the out value from Load_FontStringToDtFont. It is not returned or
            // used otherwise.
            double pgg = -1;

            int px2 = px - 1;
            string Cmd;
            int FontRectSize = 38;
            // Example: px = 501, _Jiku_Offset = 20 and mx = 100 give (500 − 20 − 38) / 100 = 4.42.
            // The division is done in double, so an mx of 0 makes scale infinite or NaN instead of
            // throwing.
            double scale = (double)(px2 - _Jiku_Offset - FontRectSize) / mx;
            // A new table replaces any earlier uf.Dt_FFF on every call, so rows from a previous
            // test are discarded. Ini_Dt_Font must run before the table is used by the draw calls
            // and the load below.
            uf.Dt_FFF = new DataTable();
            uf.Ini_Dt_Font(ref uf.Dt_FFF);
            Cmd = "";
            // Each cell's position and size are scaled and then truncated to int. With scale 4.42,
            // the first character gets x 0, y 0, width 44 and height 88. The second character's x
            // is (int)(10 × 4.42) = 44, so the two cells touch. The strings returned by both calls
            // are appended in order to form Cmd.
            Cmd += Dorow_PCFont(g, (int)(0 * scale), (int)(0 * scale), (int)(10 * scale), (int)(20 * scale), 0, false, false,  "LD",uf.Dt_FFF, '女', FontName, scale);
            Cmd += Dorow_PCFont(g, (int)(10 * scale), (int)(0 * scale), (int)(10 * scale), (int)(20 * scale), 0, false, false, "LD",uf.Dt_FFF, '国', FontName, scale);
            // The whole concatenated string is parsed back into uf.Dt_FFF using the NomalFontView
            // mode. This makes the table reflect exactly the two commands just generated.
            User_Font.FontJizai jz = User_Font.FontJizai.NomalFontView;
            uf.Load_FontStringToDtFont(Cmd, ref uf.Dt_FFF, jz, out pgg);

            // The caller gets the raw command text. The filled uf.Dt_FFF is left behind as a side
            // effect for other code that reads it.
            return Cmd;
        }      
    }
}
