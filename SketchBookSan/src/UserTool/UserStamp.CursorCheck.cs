/*
 * Decides, for the stamp objects held as rows of dt_Stamp, whether the mouse is on or near an
 * object and which kind of cursor focus applies. checkObcectCursol gets a part index (State) from
 * CheckFocusSelected or CheckFocusSelectedLine and passes it to checkObjectCursolDot, which maps
 * it to a FoucusType using the focused row's Cmd and the hovered row's Orign. serchNarMous
 * hit-tests the mouse against one object's corner arrays according to its shape. On a hit it
 * records the corners through SetFoucsEge and updates the selection through
 * SetMouseClickMultipleSelect. FoucusStep, the Focus and EdgeFoucus arrays, LineEnable and the
 * MouseEdgeDefaultData sentinel are the state these methods share, and set_MousePointClear and
 * cllearFoucus reset it.
 */
using System;
using System.Data;
using System.Linq;
namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {
        /// <summary>
        /// Maps a part index State from 0 to 3 to a FoucusType through fixed tables. The shape kind
        /// comes from the Cmd of the focused row FoucusStep, while the anchor code comes from the
        /// Orign of the row inxexY. A State outside 0 to 3, or an unlisted Cmd or Orign, leaves
        /// foucusType as the caller set it, so checkObcectCursol then returns Non.
        /// </summary>
        private void checkObjectCursolDot(ref FoucusType foucusType, int inxexY, int State)
        {
            //マウスの位置がオブジェクトから遠い場合．-1
            if (inxexY < 0) return;
            // Filled only in the fallback branch for rows whose Orign is neither one of the nine
            // anchor codes nor '--'.
            string cmd;
            // In the three-point arc mode the rows are not consulted: State 0, 1, 2 and 3 give
            // ARC1, ARC2, ARC3 and ARC2, and the method returns before FoucusStep is read.
            if (mousOption == MousOption.ARCPoint3)
            {
                switch (State)
                {
                    case 0:
                        foucusType = FoucusType.ARC1;
                        break;
                    case 1:
                        foucusType=FoucusType.ARC2;
                        break;
                    case 2:
                        foucusType=FoucusType.ARC3;
                        break;
                    case 3:
                        foucusType = FoucusType.ARC2;
                        break;
                    default:
                        break;

                }
                return;
            }

            // Every Rows lookup below needs FoucusStep to be a valid row index; with no focused
            // object (-1) foucusType is left unchanged.
            if (FoucusStep < 0) return;
            // The outer switch picks the table by the focused row's Cmd, compared exactly, so
            // lower-case 'arc' and upper-case 'ARC' get separate tables.
            switch (dt_Stamp.Rows[FoucusStep]["Cmd"].ToString())
            {
                // Triangle stamps: for each of the nine anchor codes State 1 gives TRY, and the
                // other three indices give Rotete, Zoom or Non depending on the anchor.
                case "TRI":
                case "TRY":
            // Here the anchor codes differ in where Non appears: TR has it at State 2, BL at 0 and
            // BR at 3, while TL has none.
            switch(dt_Stamp.Rows[inxexY]["Orign"].ToString()){
                case "TL":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 3:
                         foucusType = FoucusType.Zoom ;
                    break;
                    default:
                    break;
                    }
                break;
                case "TC":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 3:
                         foucusType = FoucusType.Zoom ;
                    break;
                    default:
                    break;
                    }
                break;
                case "TR":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Non;
                    break;
                    case 3:
                         foucusType = FoucusType.Rotete ;
                    break;
                    default:
                    break;
                    }
                break;
                case "ML":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 3:
                         foucusType = FoucusType.Zoom ;
                    break;
                    default:
                    break;
                }
                break;
                case "MC":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 3:
                         foucusType = FoucusType.Rotete ;
                    break;
                    default:
                    break;
                    }
                break;
                case "MR":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 3:
                         foucusType = FoucusType.Rotete;
                    break;
                    default:
                    break;
                    }
                break;
                case "BL":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Non;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Zoom;
                    break;
                    case 3:
                         foucusType = FoucusType.Rotete;
                        break;
                default:
                        break;
                }
                break;
                case "BC":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 3:
                         foucusType = FoucusType.Zoom;
                    break;
                    default:
                        break;
                }
                break;
                case "BR":
                switch(State){
                    case 0:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 1:
                         foucusType = FoucusType.TRY;
                    break;
                    case 2:
                         foucusType = FoucusType.Rotete;
                    break;
                    case 3:
                         foucusType = FoucusType.Non ;
                        break;
                default:
                        break;
                }
                break;
                case "--":

                    if (FoucusStep < 0) return;

                    // For the '--' anchor the order depends on the focused Cmd, read again here.
                    // ARC gives Zoom, Rotete, Hight and Wide for State 0 to 3, and any other Cmd
                    // gives Hight, Wide, Zoom and Rotete.
                    if( dt_Stamp.Rows[FoucusStep]["Cmd"].ToString() == "ARC")
                    {
                        switch (State)
                        {
                            case 0:
                                foucusType = FoucusType.Zoom;
                                break;
                            case 1:
                                foucusType = FoucusType.Rotete;
                                break;
                            case 2:
                                foucusType = FoucusType.Hight;
                                break;
                            case 3:
                                foucusType = FoucusType.Wide;
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        switch (State)
                        {
                            case 3:
                                foucusType = FoucusType.Rotete;
                                break;
                            case 2:
                                foucusType = FoucusType.Zoom;
                                break;
                            case 1:
                                foucusType = FoucusType.Wide;
                                break;
                            case 0:
                                foucusType = FoucusType.Hight;
                                break;
                            default:
                                break;
                        }
                    }
                break;
                default:
                break;
            }
                break;
                    // For 'arc' rows, State 0 always gives Hight and State 1 gives Zoom. With
                    // Orign '--', State 2 gives RoteWide, otherwise Rotete, and State 3 gives
                    // Rotete either way.
                    case "arc":
                         if( dt_Stamp.Rows[inxexY]["Orign"].ToString()  == "--"){
                    switch(State){
                        case 0:
                            foucusType = FoucusType.Hight;
                        break;
                        case 1:
                            foucusType = FoucusType.Zoom;
                        break;
                        case 2:
                            foucusType = FoucusType.RoteWide;
                        break;
                        case 3:
                            foucusType = FoucusType.Rotete ;
                        break;
                    }
                }else{
                  switch (State)
                        {
                            case 3:
                            foucusType = FoucusType.Rotete;
                                break;
                            case 1:
                            foucusType = FoucusType.Zoom;
                                break;
                            case 2:
                            foucusType = FoucusType.Rotete;
                                break;
                            case 0:
                            foucusType = FoucusType.Hight;
                                break;
                        default:
                                break;
                    }
                }
                break;
                    // 'ARC' rows follow the 'arc' pattern except that State 0 gives Rotete and
                    // State 3 gives Hight. Only State 2 depends on Orign: '--' gives RoteWide and
                    // any other code gives Rotete.
                    case "ARC":
                if( dt_Stamp.Rows[inxexY]["Orign"].ToString() == "--"){
                    switch(State){
                        case 0:
                        foucusType=FoucusType.Rotete;
                        break;
                        case 1:
                        foucusType=FoucusType.Zoom;
                        break;
                        case 2:
                        foucusType=FoucusType.RoteWide;
                        break;
                        case 3:
                        foucusType=FoucusType.Hight;
                        break;
                    }
                }else{
                    switch(State){
                        case 0:
                        foucusType=FoucusType.Rotete;
                        break;
                        case 1:
                        foucusType=FoucusType.Zoom;
                        break;
                        case 2:
                        foucusType=FoucusType.Rotete;
                        break;
                        case 3:
                        foucusType=FoucusType.Hight;
                        break;
                    }
                }
                    break;
                // Every other focused Cmd uses these anchor tables. Unlike the triangle tables,
                // State 1 here yields Rotete, Zoom or Non rather than TRY, and the corner codes
                // put Non at State 1 for TL, 2 for TR, 0 for BL and 3 for BR.
                default:
                    //box用
                switch(dt_Stamp.Rows[inxexY]["Orign"].ToString()){
                    case "TL":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 1:
                            foucusType=FoucusType.Non ;
                            break;
                            case 2:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 3:
                            foucusType=FoucusType.Zoom ;
                            break;
                    default:
                        break;
                        }
                        break;

                    case "TC":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 1:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 2:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 3:
                            foucusType=FoucusType.Zoom ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "TR":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 1:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 2:
                            foucusType=FoucusType.Non ;
                            break;
                            case 3:
                            foucusType=FoucusType.Rotete ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "ML":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 1:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 2:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 3:
                            foucusType=FoucusType.Zoom ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "MC":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 1:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 2:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 3:
                            foucusType=FoucusType.Rotete ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "MR":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 1:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 2:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 3:
                            foucusType=FoucusType.Rotete ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "BL":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Non ;
                            break;
                            case 1:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 2:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 3:
                            foucusType=FoucusType.Rotete ;
                            break;
                    default:
                        break;
                    }
                        break;
                    case "BC":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 1:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 2:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 3:
                            foucusType=FoucusType.Zoom ;
                            break;
                    default:
                        break;
                        }
                        break;
                    case "BR":
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 1:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 2:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 3:
                            foucusType=FoucusType.Non ;
                            break;
                    default:
                        break;
                        }
                        break;
                    // With '--' as the anchor the order is Rotete, Zoom, RoteWide and Hight for
                    // State 0 to 3, the same as the ARC table for '--'.
                    case "--":
                        if(FoucusStep < 0)return;
                        switch(State){
                            case 0:
                            foucusType=FoucusType.Rotete ;
                            break;
                            case 1:
                            foucusType=FoucusType.Zoom ;
                            break;
                            case 2:
                            foucusType=FoucusType.RoteWide ;
                            break;
                            case 3:
                            foucusType=FoucusType.Hight ;
                    break;
                    default:
                    break;
                        }
                        break;

                    // Any other Orign falls back to the focused row's Cmd. LINE gives XY, MN, WH
                    // and Non for State 0 to 3, and CIR gives Non, Ang, R and Rotete. The cell is
                    // read with 'as string', so a non-string value yields null and matches neither
                    // case.
                    default:
                    if(0 <= FoucusStep){
                        cmd = dt_Stamp.Rows[FoucusStep]["Cmd"] as string;
                        switch(cmd){
                        case "LINE":
                            switch(State){
                            case 0:
                                foucusType = FoucusType.XY; break;
                            case 1:
                                foucusType = FoucusType.MN; break;
                            case 2:
                                foucusType = FoucusType.WH; break;
                            case 3:
                                foucusType = FoucusType.Non; break;
                            default:
                    break;
                            }
                            break;
                        case "CIR":
                            switch(State){
                            case 0:
                                foucusType = FoucusType.Non; break;
                            case 1:
                                foucusType = FoucusType.Ang; break;
                            case 2:
                                foucusType =  FoucusType.R; break;
                            case 3:
                                foucusType = FoucusType.Rotete; break;
                            default:
                    break;
                            }
                            break;
                        default:
                            break;
                        }

                    }
                break;
                    }

                break;
            }
        }

        //フォーカスされているオブジェクトの
        //各部分の座標情報を収得する
        public FoucusType checkObcectCursol(int inxexY, int mouseX, int mouseY)
        {
            // Starts at Non with State -1, so a negative index, or any State the table does not
            // list, returns Non.
            FoucusType foucusType = FoucusType.Non;
            int State = -1;
            if(inxexY >=0){
            // An index past the end of dt_Stamp returns Non before any row is read.
            if(dt_Stamp.Rows.Count <= inxexY)return FoucusType.Non;

            // LINE rows use the line-specific part test, and every other shape shares
            // CheckFocusSelected. Both take the raw mouse position, and their int result becomes
            // the State fed to the table.
            if(dt_Stamp.Rows[inxexY]["cmd"].ToString() == "LINE")
            {
                State = CheckFocusSelectedLine(mouseX,mouseY);
            }else
            {
                State = CheckFocusSelected(mouseX,mouseY);
                    }
                    }
            checkObjectCursolDot(ref foucusType, inxexY, State);
            return foucusType;
        }
        /// <summary>
        /// Returns the index of the edge of the focus quadrilateral FocusX/FocusY that lies nearest
        /// the mouse. Edge i joins corner i to corner i+1, and edge 3 closes back to corner 0.
        /// Returns -1 when even the nearest edge is not closer than (int)(FocuseSize*SScaleX).
        /// </summary>
        private int chkecObjecctCursolNearLine(int mouseX, int mouseY){
            double Ax,Ay,Bx,By,EdD;
            // Start value for the running minimum. An edge only wins with a distance below it, and
            // because the comparison is strict, ties keep the lower edge index.
            double endefaultData = 10000;
            int inside = -1;
                for (int i = 0; i < 4; i++)
                {
                    if(i==3){
                    Ax = FocusX[3];Ay = FocusY[3];By = FocusY[0];Bx = FocusX[0];
                    }else{
                    Ax = FocusX[i];Ay = FocusY[i];By = FocusY[i + 1];Bx = FocusX[i + 1];
                    }

                // Horizontal edges use the plain Y difference and vertical edges the plain X
                // difference; the slope form below divides by Bx - Ax, which is zero for a
                // vertical edge.
                if ((By - Ay) == 0){
                    EdD = Math.Abs(mouseY - Ay);
                    }
                else if ((Bx - Ax) == 0){
                    EdD = Math.Abs(mouseX - Ax);
                }else{
                    // Other edges rewrite y = ka*x + sengen as ka*x - y + sengen = 0 (mono is the
                    // -1 coefficient of y) and use the point-line distance |d| / sqrt(ka^2 + 1).
                    // Example: edge (0,0)-(10,10) and mouse (0,4) give ka 1, sengen 0, d -4 and
                    // distance 4/sqrt(2), about 2.83. The distance is to the whole line through
                    // the two corners, so a point past an edge's end can still score as close to
                    // it.
                    double ka,mono,sengen,d;
                        ka = (By - Ay)/(Bx - Ax);
                        mono = -1;
                        sengen = By - ka * Bx;
                        d =  (ka * mouseX + mono * mouseY + sengen);
                        EdD = Math.Abs(d) / Math.Sqrt(ka * ka + mono * mono);
                }
                    if(EdD < endefaultData)
                    {
                    endefaultData = EdD;
                    inside = i;
                    }
                    }
                // The threshold is truncated to int, so a FocuseSize*SScaleX of 7.9 accepts only
                // distances below 7.
                if( endefaultData < (int)(FocuseSize*SScaleX)) {
                    return inside;
                }
                return -1;
        }

        //数値文字を表示するために、色情報を読み込む。
        private DataTable LoadFontImageChar(char Moji, string FontName, DataTable DT, ref string stringfont, User_Font.FontJizai jizai, out double dtmp)
        {
            // Builds the font file name from the character code in upper-case hex, two digits up
            // to 255 and four above: 'A' (65) gives 0x41.txt and U+3042 gives 0x3042.txt. A char
            // never exceeds 0xFFFF, so four digits always suffice. stringfont and dtmp come
            // straight from Load_FontfileToDtFont, and the DataTable returned is the same one
            // passed in.
            string filename;

            int x = (int)Moji;
            if (x <= 255)
            {
                filename = "0x" + ((int)Moji).ToString("X2") + ".txt";
            }
            else
            {
                filename = "0x" + ((int)Moji).ToString("X4") + ".txt";
            }

            stringfont = uf.Load_FontfileToDtFont(FontName, filename, DT, jizai, out dtmp);
            return DT;
        }

        /// <summary>
        /// Stores the mouse position used by the LINE hit test in serchNarMous, which reads these
        /// fields rather than its MouseX and MouseY arguments.
        /// </summary>
        public void set_MousePoint(double X, double Y)
        {
            this.MousePointX = X;
            this.MousePointY = Y;
        }

        /// <summary>
        /// Puts both coordinates back to the MouseEdgeDefaultData sentinel, the value serchNarMous
        /// tests its mouse arguments against, and drops the focus index.
        /// </summary>
        public void set_MousePointClear()
        {
            this.MousePointX = MouseEdgeDefaultData;
            this.MousePointY = MouseEdgeDefaultData;
            FoucusStep = -1;
        }

        //各図形に囲みのX,Yを与える
        private void iniEgeData(ref double[] X, ref double[] Y)
        {
            // Fills both corner arrays in place with the MouseEdgeDefaultData sentinel; X and Y
            // may have different lengths.
            for (int k = 0; k < X.Length; k++)
            {
                X[k] = MouseEdgeDefaultData;
            }
            for (int k = 0; k < Y.Length; k++)
            {
                Y[k] = MouseEdgeDefaultData;
            }
        }

        /// <summary>
        /// Vector from point b to point a, returned as the components c = a - b; serchNarMous uses
        /// it for edge vectors and for vectors from an edge end to the mouse.
        /// </summary>
        private void sub_vector(double ax, double ay, double bx, double by, out double cx, out double cy)
        {
            cx = ax - bx;
            cy = ay - by;
        }

        /// <summary>
        /// Updates LineEnable for one clicked step, and only while KeyShiftControlON is set;
        /// otherwise the selection is left as it is.
        /// </summary>
        public void SetMouseClickMultipleSelect(int Step)
        {
            if (this.KeyShiftControlON)
            {
                //連続クリックでない場合は、今までの選択をリセットして、新しく選択をする。
                //　複数選択の連続選択をする場合は、文字列の後ろのShiftを押す必要がある
                //※一般的な選択方法は、最初の選択文字列にキーを押さないで行うため、
                //　全文字選択の後のキー操作になる。
                //　よって、最初の選択文字列でキーをおしても、次のShiftキーが押されていない場合
                //　今までの選択がリセットされる。

                //連続選択のキーが押されていない場合
                if (!this.KeyShiflON)
                {
                    // Without the range key the step is added to whatever is already selected;
                    // nothing is cleared on this path.
                    this.LineEnable[Step] = true;
                    return;
                }
                else
                {
                    // The first range click only records the anchor step and marks nothing.
                    // KeyShiftOldLine stays set afterwards, so every later range click measures
                    // from that anchor.
                    if (this.KeyShiftOldLine < 0)
                    {
                        this.KeyShiftOldLine = Step;
                        return;
                    }

                    // Each later range click replaces the selection with the inclusive span
                    // between the anchor and Step, in either order. Anchor 2 and Step 5 mark 2, 3,
                    // 4 and 5, and so do anchor 5 and Step 2. Both ends must be valid LineEnable
                    // indices.
                    ClearLineEnable();
                    if (Step == this.KeyShiftOldLine)
                    {
                        this.LineEnable[Step] = true;
                        return;
                    }
                    else if (Step <= this.KeyShiftOldLine)
                    {
                        for (int i = Step; i <= this.KeyShiftOldLine; i++)
                        {
                            this.LineEnable[i] = true;

                        }
                    }
                    else
                    {
                        for (int i = this.KeyShiftOldLine; i <= Step; i++)
                        {
                            this.LineEnable[i] = true;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Deselects every entry and also clears MultiLineEnable.
        /// </summary>
        public void ClearLineEnable(){
            for (int i = 0; i < this.LineEnable.Length; i++)
            {
                this.LineEnable[i] = false;
            }
            this.MultiLineEnable = false;
        }
        /// <summary>
        /// Hit-tests the mouse against one object whose corners are dX/dY, choosing the test by the
        /// row's cmd, and returns true on a hit. Min is passed by reference so a caller testing
        /// several steps can carry the best distance. Area hits set Min to 0, after which a LINE
        /// corner can no longer win, because its distance must be strictly below Min.
        /// </summary>
        public bool serchNarMous(int Step, ref double Min, double[] dX, double[] dY, ref int[] fx, ref int[] fy, double Scale, double MouseX, double MouseY, bool enable)
        {
            bool Hit = false;

            double MousX = MouseX;
            double MousY = MouseY;
            bool foucusOK = false;
            // Records the last tested mouse position in AAX/AAY before any early return.
            AAX = MousX;
            AAY = MousY;
            double[] A = new double[2]; double[] B = new double[2];
            double[] C = new double[2]; double[] D = new double[2];
            double[] E = new double[2]; double[] F = new double[2];
            double t1, t2, t3; ;
            // A sentinel coordinate means there is no mouse position. The method then only
            // refreshes the stored and screen corners of the focused step, leaving FoucusStep and
            // the selection alone, and returns true for every step. Screen values are (int)(d *
            // Scale) + _Jiku_Offset, so d 12.6, Scale 2 and offset 10 give 35.
            if (MouseX == MouseEdgeDefaultData || MouseY == MouseEdgeDefaultData)
            {
                if (Step == this.FoucusStep)
                {
                    for (int i = 0; i < dX.Length; i++)
                    {
                        EdgeXFoucus[i] = dX[i];
                        fx[i] = (int)(dX[i] * Scale) + _Jiku_Offset;
                    }
                    for (int i = 0; i < dY.Length; i++)
                    {
                        EdgeYFoucus[i] = dY[i];
                        fy[i] = (int)(dY[i] * Scale) + _Jiku_Offset;
                    }
                }
                return true;
            }

            // Negative steps are rejected only after the sentinel case, so that case returns true
            // even for Step -1.
            if (Step < 0) return false;

            //図形ごとにマウスとの関係を決める。
            switch (dt_Stamp.Rows[Step]["cmd"].ToString())
            {

                // Four-corner shapes are split along the corner 0 to corner 2 diagonal into
                // triangles (0,1,2) and (0,2,3). The mouse is inside a triangle when the cross
                // product of each edge with the vector from that edge's end to the mouse has the
                // same sign for all three edges. Accepting both all-positive and all-negative
                // makes the test work for either corner winding. A zero product, a mouse exactly
                // on an edge line, counts as outside.
                case "TEXT":
                case "text":
                case "RECT":
                case "OVAL":
                case "QR":
                case "DM":
                case "BMP":
                case "BYP":
                case "DRW":
                case "byp":
                    {
                        //一つ目の三角形(TRI)
                        sub_vector(dX[1], dY[1], dX[0], dY[0], out A[0], out A[1]);
                        sub_vector(MousX, MousY, dX[1], dY[1], out B[0], out B[1]);

                        //一つ目の三角形(TRI)
                        sub_vector(dX[2], dY[2], dX[1], dY[1], out C[0], out C[1]);
                        sub_vector(MousX, MousY, dX[2], dY[2], out D[0], out D[1]);

                        //一つ目の三角形(TRI)
                        sub_vector(dX[0], dY[0], dX[2], dY[2], out E[0], out E[1]);
                        sub_vector(MousX, MousY, dX[0], dY[0], out F[0], out F[1]);

                        // Example: triangle (0,0), (10,0), (10,10) with mouse (8,2) gives A (10,0)
                        // and B (-2,2), so t1 = 20. C (0,10) and D (-2,-8) give t2 = 20, and E
                        // (-10,-10) and F (8,2) give t3 = 60. All three are positive, so the mouse
                        // is inside.
                        t1 = A[0] * B[1] - A[1] * B[0];
                        t2 = C[0] * D[1] - C[1] * D[0];
                        t3 = E[0] * F[1] - E[1] * F[0];
                        if (t1 > 0 && t2 > 0 && t3 > 0) { foucusOK = true; Min = 0; Hit = true; SetMouseClickMultipleSelect(Step); }
                        if (t1 < 0 && t2 < 0 && t3 < 0) { foucusOK = true; Min = 0; Hit = true; SetMouseClickMultipleSelect(Step); }

                        //二つ目の三角形(TRY)
                        sub_vector(dX[2], dY[2], dX[0], dY[0], out A[0], out A[1]);
                        sub_vector(MousX, MousY, dX[2], dY[2], out B[0], out B[1]);

                        //二つ目の三角形(TRY)
                        sub_vector(dX[3], dY[3], dX[2], dY[2], out C[0], out C[1]);
                        sub_vector(MousX, MousY, dX[3], dY[3], out D[0], out D[1]);

                        //二つ目の三角形(TRY)
                        sub_vector(dX[0], dY[0], dX[3], dY[3], out E[0], out E[1]);
                        sub_vector(MousX, MousY, dX[0], dY[0], out F[0], out F[1]);

                        t1 = A[0] * B[1] - A[1] * B[0];
                        t2 = C[0] * D[1] - C[1] * D[0];
                        t3 = E[0] * F[1] - E[1] * F[0];
                        if (t1 > 0 && t2 > 0 && t3 > 0) { foucusOK = true; Min = 0; Hit = true; SetMouseClickMultipleSelect(Step); }
                        if (t1 < 0 && t2 < 0 && t3 < 0) { foucusOK = true; Min = 0; Hit = true; SetMouseClickMultipleSelect(Step); }


                        break;
                    }
                // Triangle stamps use the single triangle of corners 0, 1 and 3 with the same sign
                // test; corner 2 is not used.
                case "TRY":
                case "TRI":

                    //一つ目の三角形(TRI)
                    sub_vector(dX[1], dY[1], dX[0], dY[0], out A[0], out A[1]);
                    sub_vector(MousX, MousY, dX[1], dY[1], out B[0], out B[1]);

                    //一つ目の三角形(TRI)
                    sub_vector(dX[3], dY[3], dX[1], dY[1], out C[0], out C[1]);
                    sub_vector(MousX, MousY, dX[3], dY[3], out D[0], out D[1]);

                    //一つ目の三角形(TRI)
                    sub_vector(dX[0], dY[0], dX[3], dY[3], out E[0], out E[1]);
                    sub_vector(MousX, MousY, dX[0], dY[0], out F[0], out F[1]);

                    t1 = A[0] * B[1] - A[1] * B[0];
                    t2 = C[0] * D[1] - C[1] * D[0];
                    t3 = E[0] * F[1] - E[1] * F[0];
                    if (t1 > 0 && t2 > 0 && t3 > 0) { foucusOK = true; Hit = true; Min = 0; SetMouseClickMultipleSelect(Step); }
                    if (t1 < 0 && t2 < 0 && t3 < 0) { foucusOK = true; Hit = true; Min = 0; SetMouseClickMultipleSelect(Step); }

                    break;

                case "ARC":
                case "arc":
                    // Arc ring test using the row's Sx, Sy, R and FH, parsed with double.Parse,
                    // which throws if a cell is not numeric in the current culture. The mouse must
                    // be strictly beyond r and no farther than r + w from the centre. For ARC with
                    // R 10 and FH 2 that band is (10, 12]. For 'arc' the band moves inward to (R -
                    // FH, R], for example (8, 10], with r floored at 0.001.
                    bool OK = true;
                    double x = double.Parse(dt_Stamp.Rows[Step]["Sx"].ToString());
                    double y = double.Parse(dt_Stamp.Rows[Step]["Sy"].ToString());
                    double r = double.Parse(dt_Stamp.Rows[Step]["R"].ToString());
                    double w = double.Parse(dt_Stamp.Rows[Step]["FH"].ToString());
                    if (dt_Stamp.Rows[Step]["cmd"].ToString() == "arc")
                    {
                        r = r - w;
                        if (r < 0.001) r = 0.001;
                    }
                    if (((x - MousX) * (x - MousX)) + ((y - MousY) * (y - MousY)) <= r * r) OK = false;
                    //太さ
                    if (((x - MousX) * (x - MousX)) + ((y - MousY) * (y - MousY)) > (r + w) * (r + w)) OK = false;


                    //角度
                    double sA = GetCAngle(x, y, dX[0], dY[0]);
                    // Together with sA, this sets the arc's sweep from the angle of corner 0 to
                    // that of corner 2 about the centre, and the mouse's own angle must fall
                    // inside it.
                    double eA = GetCAngle(x, y, dX[2], dY[2]);
                    double A11 = GetCAngle(x, y, MousX, MousY);
                    if (checkAngleIn(sA, eA, A11) == false) OK = false;

                    if (OK)
                    {
                        foucusOK = true;
                        Hit = true;
                        Min = 0;
                        SetMouseClickMultipleSelect(Step);
                    }
                    break;
                case "CIR":
                    // Circle ring with fixed tolerances: the squared distance must exceed (R -
                    // 1)^2 and not exceed (R + 0.5)^2, so R 20 accepts distances in (19, 20.5].
                    // The accepted sweep runs from corner 3's angle to corner 1's.
                    bool OKc = true;
                    double xc = double.Parse(dt_Stamp.Rows[Step]["Sx"].ToString());
                    double yc = double.Parse(dt_Stamp.Rows[Step]["Sy"].ToString());
                    double rc = double.Parse(dt_Stamp.Rows[Step]["R"].ToString());
                    if (((xc - MousX) * (xc - MousX)) + ((yc - MousY) * (yc - MousY)) <= (rc - 1) * (rc - 1)) OKc = false;
                    //太さ
                    if (((xc - MousX) * (xc - MousX)) + ((yc - MousY) * (yc - MousY)) > (rc + 0.5) * (rc + 0.5)) OKc = false;


                    //角度
                    double sAc = GetCAngle(xc, yc, dX[3], dY[3]);
                    double eAc = GetCAngle(xc, yc, dX[1], dY[1]);
                    double A11c = GetCAngle(xc, yc, MousX, MousY);
                    if (checkAngleIn(sAc, eAc, A11c) == false) OKc = false;

                    if (OKc)
                    {
                        foucusOK = true;
                        Hit = true;
                        Min = 0;
                        SetMouseClickMultipleSelect(Step);
                    }
                    break;
                case "LINE":
                    //直線
                    double mim = FocuseSize;
                    double oldXyurus,oldYyurus;

                    oldXyurus = this.MousePointX;
                    oldYyurus = this.MousePointY;
                    for (int i = 0; i < dX.Length; i++)
                    {
                        double x1 = dX[i] - oldXyurus;
                        double y1 = dY[i] - oldYyurus;
                        double MinDD = Math.Sqrt(x1 * x1 + y1 * y1);
                        if (MinDD < mim && MinDD < Min) { Min = MinDD; foucusOK = true; Hit = true; SetMouseClickMultipleSelect(Step); }
                    }
                    break;
                default:

                    break;
            }
            // Only a hit moves the focus edges; a miss leaves EdgeXFoucus, EdgeYFoucus, fx and fy
            // untouched.
            if (foucusOK)
            {
                SetFoucsEge(Step, dX, dY, ref fx, ref fy, Scale,enable);
            }

            return Hit;
        }
        //図形選択で選択された図形の表示の囲みを行う
        public void SetFoucsEge(int Step, double[] dX, double[] dY, ref int[] fx, ref int[] fy, double Scale,bool enable)
        {
            // Copies the corners into EdgeXFoucus/EdgeYFoucus and their screen positions into
            // fx/fy. FoucusStep moves to Step only when enable is true, so edges can be shown
            // without changing the focused object. fx, fy and the EdgeFoucus arrays must be at
            // least as long as dX and dY.
            if(enable){
                this.FoucusStep = Step;
            }
            for (int i = 0; i < dX.Length; i++)
            {
                EdgeXFoucus[i] = dX[i];
                fx[i] = (int)(dX[i] * Scale) + _Jiku_Offset;
            }
            for (int i = 0; i < dY.Length; i++)
            {
                EdgeYFoucus[i] = dY[i];
                fy[i] = (int)(dY[i] * Scale) + _Jiku_Offset;
            }
        }

        /// <summary>
        /// Tests whether A lies on the sweep from StartA to EndA, both ends inclusive. When StartA
        /// &lt; EndA this is a plain range. Otherwise the sweep wraps past 0, so Start 300 and End
        /// 60 accept 10 and 330 but not 180. Equal ends accept every angle.
        /// </summary>
        private bool checkAngleIn(double StartA, double EndA, double A)
        {
            bool retOK = false;
            if (StartA < EndA)
            {
                if (StartA <= A && A <= EndA) { retOK = true; }
            }
            else
            {
                if (StartA <= A || A <= EndA) { retOK = true; }
            }
            return retOK;
        }

        //カーソル位置の角度を求める
        private double GetCAngle(double cx, double cy, double sx, double sy)
        {
            // Returns the direction from the centre (cx,cy) to the point (sx,sy) in degrees,
            // within [0, 360). For a point 10 away: (cx, cy-10) gives 0, (cx+10, cy) gives 90,
            // (cx, cy+10) gives 180, (cx-10, cy) gives 270 and (cx+10, cy-10) gives 45. A point
            // equal to the centre returns 90.
            double A = 0;
            double x = cx - sx;
            double y = cy - sy;
            if (y == 0)
            {
                if (x <= 0) A = 270;
                else A = 90;
            }
            else if (x == 0)
            {
                if (y <= 0) A = 180;
                else A = 360;
            }
            else
            {
                // atan of x/y gives -90 to 90 degrees. The quadrant is restored by adding 180
                // whenever y is negative, or 360 when y is positive and x is not. For example x
                // -10 and y 10 give -45, then 315, and the method returns 45.
                A = 360 * Math.Atan(x / y) / (2 * Math.PI);
                if (y <= 0)
                {
                    if (x <= 0) A = 180 + A;
                    else A = 180 + A;
                }
                else
                {
                    if (x <= 0) A = 360 + A;
                }
            }
            return 360 - A;
        }


        /// <summary>
        /// Drops the focus index and parks every FocusX/FocusY corner at -10000. FocusY is indexed
        /// by FocusX's length, so it must be at least as long.
        /// </summary>
        public void cllearFoucus()
        {
            this.FoucusStep = -1;
            for (int i = 0; i < FocusX.Length; i++)
            {
                FocusX[i] = -10000;
                FocusY[i] = -10000;
            }
        }

        ///计算回转后四个角的坐标位置
        private void GetFontEdge(double xm, double ym, double SizeXm, double SizeYm, double angle
       , out double[] EdgeX, out double[] EdgeY)
        {
            // Corners of a SizeXm by SizeYm box with corner 0 at (xm, ym), rotated by angle
            // degrees about that corner. Unrotated offsets are (0, -SizeYm) for corner 1, (SizeXm,
            // -SizeYm) for corner 2 and (SizeXm, 0) for corner 3. So 0-1-2-3 walks round the box,
            // the order the quad test in serchNarMous splits along its 0-2 diagonal.
            EdgeX = new double[4];
            EdgeY = new double[4];

            //c#fangxiang
            double tt = -angle / 360 * 2 * Math.PI;
            // tt is the angle negated and converted to radians, so angle 90 gives sin -1 and cos
            // about 0. Corner 3 then lands at (xm, ym - SizeXm), on the same side as corner 1's
            // unrotated offset.
            double sin = Math.Sin(tt);
            double cos = Math.Cos(tt);

            EdgeX[0] = xm;
            EdgeY[0] = ym;

            double tmppm = 0;
            double tmpym = -SizeYm;
            // Each corner applies x' = x*cos - y*sin, y' = x*sin + y*cos to its offset and then
            // adds the anchor point.
            EdgeX[1] = tmppm * cos - tmpym * sin + xm;
            EdgeY[1] = tmppm * sin + tmpym * cos + ym;

            tmppm = SizeXm;
            tmpym = 0;
            EdgeX[3] = tmppm * cos - tmpym * sin + xm;
            EdgeY[3] = tmppm * sin + tmpym * cos + ym;

            tmppm = SizeXm;
            tmpym = -SizeYm;
            EdgeX[2] = tmppm * cos - tmpym * sin + xm;
            EdgeY[2] = tmppm * sin + tmpym * cos + ym;
        }

        //文字サイズ
        public void set_FontWakuData(double x, double y)
        {
            // Stores the character box size, x in FontWaku[0] and y in FontWaku[1].
            FontWaku[0] = x;
            FontWaku[1] = y;

        }


    }
}
