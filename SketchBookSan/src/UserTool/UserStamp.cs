/*
 * Turns a received stamp program (lines separated by CRLF) into rows of the dt_Stamp table, and
 * writes that table back out as the same kind of text. SetRcvDataToDataGrid reads a title line and
 * an optional "//#Serial," settings line through LosdSerialSetting. It then sends each remaining
 * line, by its command word, to an AddLine method; each of these calls ckeckCmdVaule on the split
 * fields, copies the _tmp fields into a new row and appends it. MakeSendStampData walks the rows
 * and renames DRW and BMP files in the StampFile folder to names based on the row index. It
 * formats every column through the MakeVaule helpers and puts the title and serial line in front.
 * The Serial array is shared: slots 8, 16, 24 and 32 are reset to "D" before the row loop, and
 * MakeTextVaule sets them to "E" during it, so the serial line must be built after the loop.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SketchBookSan.UserTool
{
    public partial class UserStamp
    {
        /// <summary>
        /// Appends one OVAL row. The current columns (x, y, a) and the start columns (Sx, Sy, Sa)
        /// both take the same _tmp values, and the origin is fixed to "BL". A comment line sets
        /// Mark to "True", which makes MakeSendStampData put "//" back in front of the row.
        /// </summary>
        void AddLineOVAL(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "OVAL";
            DR["Orign"] = "BL";
            DR["OrignO"] = "BL";
            DR["Texts"] = "";
            DR["FN"] = "";
            DR["FH"] = "";
            DR["FW"] = "";
            DR["FP"] = "";
            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;
            DR["w"] = this._tmpW;
            DR["h"] = this._tmpH;
            DR["p"] = "";
            DR["m"] = "";
            DR["n"] = "";
            DR["r"] = "";
            DR["Speed"] = this._tmpS;
            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;
            DR["Mirror"] = "";
            DR["Reverse"] = "";
            DR["FP"] = "";

            this.dt_Stamp.Rows.Add(DR);
        }
        
        /// <summary>
        /// Handles both the "TRI" and "TRY" command words from the dispatcher, but always stores
        /// "TRI", so a loaded "TRY" line is written back as "TRI". Unlike OVAL it keeps p and m.
        /// </summary>
        void AddLineTRY(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "TRI";
            DR["Orign"] = "BL";
            DR["OrignO"] = "BL";
            DR["Texts"] = "";
            DR["FN"] = "";
            DR["FH"] = "";
            DR["FW"] = "";
            DR["FP"] = "";
            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;
            DR["w"] = this._tmpW;
            DR["h"] = this._tmpH;
            DR["p"] = this._tmpP;
            DR["m"] = this._tmpM;
            DR["n"] = "";
            DR["r"] = "";
            DR["Speed"] = this._tmpS;
            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;
            DR["Mirror"] = "";
            DR["Reverse"] = "";
            DR["FP"] = "";

            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// Texts holds the file name taken from the line. MakeSendStampData later compares it with
        /// the index-based name NN.MDO. The empty FP set above is overwritten at the end of this
        /// method by _tmpFP.
        /// </summary>
        void AddLineBMP(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "BMP";
            DR["Orign"] = "BL";
            DR["OrignO"] = "BL";
            DR["Texts"] = this._tmpText;
            DR["FN"] = "";
            DR["FH"] = this._tmpFH;
            DR["FW"] = this._tmpFW;
            DR["FP"] = "";
            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;
            DR["w"] = "";
            DR["h"] = "";
            DR["p"] = "";
            DR["m"] = "";
            DR["n"] = "";
            DR["r"] = "";
            DR["Speed"] = this._tmpS;
            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;
            DR["Mirror"] = this._tmpMi;
            DR["Reverse"] = "";
            DR["FP"] = this._tmpFP;

            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// No is the 1-based data-line position from SetRcvDataToDataGrid. It is recorded as a
        /// two-digit string in _LStampObjDataReaDList at that same index; for example, No 3 stores
        /// "03". A No past the list's length throws IndexOutOfRangeException. FW is fixed to "100"
        /// and is not read from the line.
        /// </summary>
        void AddLineDRW(string[] c, bool comentF, int No)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "DRW";
            DR["Orign"] = "BL";
            DR["OrignO"] = "BL";
            DR["Texts"] = this._tmpText;
            this._LStampObjDataReaDList[No] = No.ToString("00");

            DR["FN"] = "";
            DR["FH"] = this._tmpFH;
            DR["FW"] = "100";
            DR["FP"] = "";
            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;

            DR["w"] = "";
            DR["h"] = "";
            DR["p"] = "";
            DR["m"] = "";
            DR["n"] = "";
            DR["r"] = "";
            DR["Speed"] = this._tmpS;
            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;
            DR["Mirror"] = this._tmpMi;
            DR["Reverse"] = "";
            DR["FP"] = this._tmpFP;

            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// Fills an ARC row without the Orign, Sx, Sy, r, Mirror and Reverse columns, so those keep
        /// whatever NewRow gives them.
        /// </summary>
        void AddLineARC(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, true);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "ARC";
            DR["Texts"] = this._tmpText;
            DR["FN"] = "";
            DR["FH"] = this._tmpFH;
            DR["FW"] = this._tmpFW;
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;

            DR["w"] = this._tmpW;
            DR["h"] = this._tmpH;

            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;

            DR["p"] = this._tmpP;
            DR["m"] = this._tmpM;
            DR["n"] = this._tmpN;

            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;
            DR["Speed"] = this._tmpS;


            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// Used for both "ARC" and "arc", and stores the case it is given so the command
        /// round-trips unchanged. It is the only builder here that keeps Reverse (_tmpRe) and FN.
        /// Its origin is "--" rather than "BL".
        /// </summary>
        void AddLineArc(string[] c, string CMD, bool comentF)
        {
            ckeckCmdVaule(c, true);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = CMD;
            DR["Orign"] = "--";
            DR["OrignO"] = "--";
            DR["Texts"] = this._tmpText;
            DR["FN"] = this._tmpFN;
            DR["FH"] = this._tmpFH;
            DR["FW"] = this._tmpFW;

            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;

            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;
            DR["w"] = this._tmpW;
            DR["h"] = this._tmpH;

            DR["p"] = this._tmpP;
            DR["m"] = this._tmpM;
            DR["n"] = this._tmpN;

            DR["r"] = this._tmpR;
            DR["Speed"] = this._tmpS;
            DR["F"] = this._tmpF;
            DR["Pause"] = this._tmpI;

            DR["Mirror"] = this._tmpMi;
            DR["Reverse"] = this._tmpRe;
            DR["FP"] = this._tmpFP;
            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// CIR rows leave w and h blank and keep p, m, n and r. MakeSendStampData reads the a, x
        /// and y columns for CIR, not Sa, Sx and Sy, although both are filled here with the same
        /// values.
        /// </summary>
        void AddLineCIR(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "CIR";
            DR["Texts"] = "";
            DR["FN"] = "";
            DR["FH"] = "";
            DR["FW"] = "";
            DR["FP"] = "";
            DR["x"] = this._tmpX;
            DR["y"] = this._tmpY;
            DR["Sx"] = this._tmpX;
            DR["Sy"] = this._tmpY;
            DR["w"] = "";
            DR["h"] = "";

            DR["a"] = this._tmpA;
            DR["Sa"] = this._tmpA;

            DR["p"] = this._tmpP;
            DR["m"] = this._tmpM;
            DR["n"] = this._tmpN;

            DR["r"] = this._tmpR;
            DR["F"] = this._tmpF;
            DR["Speed"] = this._tmpS;
            DR["Pause"] = this._tmpI;
            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// A JOIN row carries only Cmd and Mark. Every value column is empty, so the MakeVaule
        /// helpers all return "" and the written line is just "JOIN". The one exception is the
        /// first row when MbParam_1stLinePause forces ",I".
        /// </summary>
        void AddLineJOIN(string[] c, bool comentF)
        {
            ckeckCmdVaule(c, false);
            DataRow DR = this.dt_Stamp.NewRow();
            DR["No"] = "";
            if (comentF == true)
            {
                DR["Mark"] = "True";
            }
            else
            {
                DR["Mark"] = "";
            }
            DR["Cmd"] = "JOIN";
            DR["Texts"] = "";
            DR["FN"] = "";
            DR["FH"] = "";
            DR["FW"] = "";
            DR["FP"] = "";
            DR["x"] = "";
            DR["y"] = "";
            DR["Sx"] = "";
            DR["Sy"] = "";
            DR["w"] = "";
            DR["h"] = "";

            DR["a"] = "";
            DR["Sa"] = "";

            DR["p"] = "";
            DR["m"] = "";
            DR["n"] = "";

            DR["r"] = "";
            DR["F"] = "";
            DR["Speed"] = "";
            DR["Pause"] = "";
            this.dt_Stamp.Rows.Add(DR);
        }

        /// <summary>
        /// Sets every slot of the list to "". It does the same as clear__LStampObjDataReaDList.
        /// </summary>
        private void Make__LStampObjDataReaDList()
        {
            for (int i = 0; i < this._LStampObjDataReaDList.Length; i++)
            {
                this._LStampObjDataReaDList[i] = "";
            }
        }
        /// <summary>
        /// Called before each reload so DRW marks from an earlier load do not survive.
        /// </summary>
        private void clear__LStampObjDataReaDList()
        {
            for (int i = 0; i < this._LStampObjDataReaDList.Length; i++)
            {
                this._LStampObjDataReaDList[i] = "";
            }
        }
        /// <summary>
        /// 受信データのデータグリッドビュー登録
        /// </summary>
        /// <param name="rcv">受信した文字列</param>
        public void SetRcvDataToDataGrid(string rcv, ref bool[] OF)
        {
            // The split is on CRLF only, so bare LF line endings stay inside one element. A
            // trailing CRLF produces a final empty element, which matches no command and adds no
            // row.
            String[] sp = { "\r\n" };
            string[] rcvList = rcv.Split(sp, StringSplitOptions.None);

            // Input without any CRLF returns before the table is cleared and before OF is
            // replaced, so the previous rows and flags stay.
            if (rcvList.Length == 1)
            {
                return;
            }

            // OF holds one flag per received line, indexed like rcvList. It becomes true only for
            // BMP and DRW lines; the title and serial lines stay false.
            OF = new bool[rcvList.Length];

            this.dt_Stamp.Clear();
            clear__LStampObjDataReaDList();

            int StartPoint;
            int no_index;
            int nCount_AddDymmy;

#region Title

            try
            {
                string Title = rcvList[0];
                // When the title contains U+0003, the name starts three characters after it. If
                // fewer than two characters follow, Substring throws and the catch empties the
                // name. Otherwise the first two characters (the "//" that MakeSendStampData
                // writes) are dropped; for example "//Label" gives "Label".
                int n = Title.IndexOf('\u0003');
                if (n == -1)
                {
                    if (Title.Length <= 2)
                    {
                        this.StampCommentName = "";
                    }
                    else
                    {
                        this.StampCommentName = Title.Substring(2);
                    }
                }
                else
                {
                    this.StampCommentName = Title.Substring(n + 3);
                    this.StampCommentName = this.StampCommentName.Replace("\r\n", "");
                }
            }
            catch
            {
                this.StampCommentName = "";
            }
#endregion

            StartPoint = 1;

            if (rcvList.Length < 2)
            {
                StartPoint = 0;
            }
            else
            {

                string s2 = rcvList[1];
                // If parsing the serial line throws, defaults are loaded and StartPoint stays 1.
                // The serial line is then read as data: its first field "//#Serial" becomes the
                // comment command "#Serial", which matches no case, so it adds no row.
                if (s2.Contains("//#Serial,") == true)
                {
                    try
                    {
                        LosdSerialSetting(s2);
                        StartPoint = 2;
                    }
                    catch
                    {
                        StartPoint = 1;
                        SetSerialDefault();
                    }
                }
                else if (rcvList[0].Contains("//") == true)
                {
                    // A title without "//" gives StartPoint 0, so the first line is read both as
                    // the title and as a data line.
                    StartPoint = 1;
                }
                else
                {
                    StartPoint = 0;
                }
            }
#region StampItemLoop
            // no_index counts every line from StartPoint, including lines that add no row. It is
            // the 1-based position among data lines, not a row count.
            no_index = 1;
            //実際のデータ登録開始
            for (int j = StartPoint; j < rcvList.Length; no_index++, j++)
            {



                // A line with quotes is split in two. A is the text before the comma that precedes
                // the first quote (k - 1 drops that comma). B runs from the first quote to the
                // last one, quotes included, so commas inside the text stay together. For example,
                // TEXT,x10,"a,b" gives A = TEXT,x10 and B = "a,b". Text after the last quote is
                // dropped. A line that starts with a quote makes Substring(0, -1) throw, and
                // nothing in this loop catches it.
                int k = rcvList[j].IndexOf("\"");
                int l = rcvList[j].LastIndexOf("\"");

                string A = "";
                string B = "";
                if (k != -1 && l != -1)
                {
                    A = rcvList[j].Substring(0, k - 1);
                    if (rcvList[j].Length - 1 == l)
                    {
                        B = rcvList[j].Substring(k);
                    }
                    else
                    {
                        //文字の中に , がある場合対応できるようにした。
                        B = rcvList[j].Substring(k, l - k + 1);
                    }
                }
                else
                {
                    // With no quotes the whole line is split on commas, and the extra last field
                    // stays "".
                    A = rcvList[j];
                }

                //行データを,で分割し配列に格納
                string[] splitd = A.Split(',');

                //行データを,で分割し配列に格納
                string[] s4 = new string[splitd.Length + 1];
                for (int i = 0; i < splitd.Length; i++)
                {
                    s4[i] = splitd[i];
                }

                // The quoted part, or "", always becomes the last element, so handlers find the
                // text at the end of the fields.
                s4[splitd.Length] = B;
                bool Comment = false;

                // スタンプテキストリーディング
                if (s4.Length == 0)
                {
                    //何もしない
                }
                else//「,」で分解されたデータが1以上あれば読み出しを行う
                {
                    // A "//" anywhere in the first field marks the line as a comment, but Remove
                    // always strips the first two characters. This works for lines that begin with
                    // "//".
                    string CMD = s4[0];
                    if (CMD.Contains("//") == true)
                    {
                        Comment = true;
                        s4[0] = CMD.Remove(0, 2);
                    }

                    // Lines whose command matches no case add no row and leave their OF flag
                    // false.
                    OF[j] = false;
                    // The match is case-sensitive. Lower- and upper-case forms of byp, TEXT and
                    // ARC are passed on as written so they are stored unchanged.
                    switch (s4[0])
                    {
                        case "byp":
                            this.AddLinePos(s4, "byp", Comment);
                            break;

                        case "BYP":
                            this.AddLinePos(s4, "BYP", Comment);
                            break;

                        case "FONT":
                            this.AddLineFont(s4, Comment);
                            break;

                        case "TEXT":
                            this.AddLineTEXT(s4, "TEXT", Comment, no_index);
                            break;

                        case "text":
                            this.AddLineTEXT(s4, "text", Comment, no_index);
                            break;

                        case "LINE":
                            this.AddLineLINE(s4, Comment);
                            break;

                        case "RECT":
                            this.AddLineRECT(s4, Comment);
                            break;

                        case "OVAL":
                            this.AddLineOVAL(s4, Comment);
                            break;

                        case "TRI":
                        case "TRY":
                            this.AddLineTRY(s4, Comment);
                            break;

                        case "QR":
                            this.AddLineQR(s4, Comment);
                            break;

                        case "DM":
                            this.AddLineDM(s4, Comment);
                            break;

                        case "BMP":
                            this.AddLineBMP(s4, Comment);
                            // Marks the received line as one that refers to a stamp file.
                            OF[j] = true;
                            break;

                        case "DRW":
                            this.AddLineDRW(s4, Comment, no_index);
                            OF[j] = true;
                            break;

                        case "ARC":
                            this.AddLineArc(s4, "ARC", Comment);
                            break;

                        case "arc":
                            this.AddLineArc(s4, "arc", Comment);
                            break;

                        case "CIR":
                            this.AddLineCIR(s4, Comment);
                            break;

                        case "JOIN":
                            this.AddLineJOIN(s4, Comment);
                            break;

                        default:
                            break;
                    }
                }


            }
#endregion

            //データ収納行数をあわせるためにスペースを入れる。

            nCount_AddDymmy = StampMax - this.dt_Stamp.Rows.Count;
            // A table already longer than StampMax is not trimmed; it only gets no padding.
            if (nCount_AddDymmy < 0)
            {
                nCount_AddDymmy = 0;

            }
            // Pads the table up to StampMax rows. MakeSendStampData writes no line for a row whose
            // Cmd is empty.
            for (int i = 0; i < nCount_AddDymmy; i++)
            {
                AddLineDymmy();
            }

        }


        /**
        * スゥエリアルナンバーセットを行う
        */
        public void LosdSerialSetting(string S)
        {
            // A line with exactly 33 fields (marker plus four blocks of eight) is used as given.
            // Any other count, including 29, is replaced by the defaults. In that case sp2 is the
            // Serial array itself, because SetSerialDefault returns it.
            string[] sp1 = S.Split(',');//文字列を「,」で分解してData配列にセット


            string[] sp2;
            switch (sp1.Length)
            {
                case 29:
                    sp2 = SetSerialDefault(); //省略可能とする;
                    break;

                case 33:
                    sp2 = sp1;

                    break;

                default:
                    sp2 = SetSerialDefault();
                    break;

            }

            long n = 0;
            string B;
            // Checks fields 1 to 6 of each of the four blocks at offset 8*i; for example, block i
            // = 1 uses indices 9 to 14. Fields 7 and 8 are not checked. Parse errors are caught
            // one field at a time, so only a short array can make this method throw.
            for (int i = 0; i < 4; i++)
            {


                try
                {
                    n = Int64.Parse(sp2[1 + i * 8]);
                    if (n < -99999999 || 99999999 < n)
                    {
                        sp2[1 + i * 8] = "0";
                    }
                }
                catch
                {
                    sp2[1 + i * 8] = "0";
                }

                try
                {
                    n = Int64.Parse(sp2[2 + i * 8]);
                    if (n < -99999999 || 99999999 < n)
                    {
                        // An out-of-range value becomes "1000", but a value that cannot be parsed
                        // becomes "10000" in the catch below.
                        sp2[2 + i * 8] = "1000";
                    }
                }
                catch
                {
                    sp2[2 + i * 8] = "10000";
                }

                B = sp2[3 + i * 8];
                // Only "001", "__1", "1__" and "ABC" are kept; anything else is reset to "001".
                switch (B)
                {
                    case "001":
                        break;
                    case "__1":
                        break;
                    case "1__":
                        break;

                    case "ABC":
                        break;
                    default:
                        sp2[3 + i * 8] = "001";
                        break;
                }

                try
                {
                    n = Int64.Parse(sp2[4 + i * 8]);
                    // Must lie in 1..20, otherwise it becomes "1".
                    if (n < 1 || 20 < n)
                    {
                        sp2[4 + i * 8] = "1";
                    }
                }
                catch
                {
                    sp2[4 + i * 8] = "1";
                }

                try
                {
                    n = Int64.Parse(sp2[5 + i * 8]);
                    // Must lie in 1..10, otherwise it becomes "1".
                    if (n < 1 || 10 < n)
                    {
                        sp2[5 + i * 8] = "1";
                    }
                }
                catch
                {
                    sp2[5 + i * 8] = "1";
                }



                B = sp2[6 + i * 8];
                // Only these eight words are kept; anything else becomes "MAX".
                switch (B)
                {
                    case "MAX":
                        break;
                    case "DAY":
                        break;
                    case "YEAR":
                        break;
                    case "WEEK":
                        break;
                    case "TIME":
                        break;
                    case "STOP":
                        break;
                    case "MONTH":
                        break;
                    case "SHIFT":
                        break;

                    default:
                        sp2[6 + i * 8] = "MAX";
                        break;

                }





            }






            // Copies the first LengthSerialYData entries. If sp2 is shorter,
            // IndexOutOfRangeException reaches the caller, whose catch loads the defaults.
            for (int i = 0; i < LengthSerialYData; i++)
            {
                this.Serial[i] = sp2[i];
            }

            // The first field may carry text before "//#Serial", so the marker is written back
            // exactly.
            this.Serial[0] = "//#Serial";

        }


        /// <summary>
        /// Writes indices 0 to 32, so Serial must hold at least 33 entries. It returns the Serial
        /// array itself, not a copy, so callers that change the result change Serial.
        /// </summary>
        public string[] SetSerialDefault()
        {
            this.Serial[0] = "//#Serial";
            for (int i = 0; i < 4; i++)
            {
                this.Serial[1 + i * 8] = "0";
                this.Serial[2 + i * 8] = "9999";
                this.Serial[3 + i * 8] = "001";
                this.Serial[4 + i * 8] = "1";
                this.Serial[5 + i * 8] = "1";
                this.Serial[6 + i * 8] = "MAX";
                this.Serial[7 + i * 8] = "8:30";
                this.Serial[8 + i * 8] = "D";
            }

            return this.Serial;
        }

        /// <summary>
        /// Joins Serial[0..LengthSerialYData-1] with commas and no trailing comma. With defaults
        /// the line starts "//#Serial,0,9999,001,1,1,MAX,8:30,D".
        /// </summary>
        private string MakeSerialString()
        {
            string ret = this.Serial[0];
            for (int i = 1; i < LengthSerialYData; i++)
            {
                ret = ret + "," + this.Serial[i];
            }
            return ret;
        }




        /// <summary>
        /// GridViewの内容をCommaSeparatedValue仕型の文字列で戻す
        /// </summary>
        /// <returns></returns>
        public string MakeSendStampData()
        {
            string strOut = "";
            double vauleX;
            double vauleY;
            string vaule_p;
            string Moji;
            string dymmyMojie = "";
            int FileName = 0;

            // Resets the four per-block flags before the rows are scanned. MakeTextVaule sets a
            // flag to "E" when any text uses @S[n]; for example, "Lot @S[2]" sets Serial[16].
            Serial[8] = "D";
            Serial[16] = "D";
            Serial[24] = "D";
            Serial[32] = "D";
            //スタンプデータ出力
#region StampLoop

            for (int i = 0; i < this.dt_Stamp.Rows.Count; i++)
            {
                // Rows with an empty Cmd write nothing, but i still counts them. File numbers and
                // the first-row pause check therefore use the table index, not the written line
                // count.
                string strLine = "";
                //stamp_listの要素が無い行は書き出さない
                if (this.dt_Stamp.Rows[i]["Cmd"].ToString() != "")
                {
                    // 行成形

                    dymmyMojie = "";
                    string strCMD;

                    switch (dt_Stamp.Rows[i]["Cmd"] as string)
                    {
                        case "TEXT":
                        case "text":
                        case "ARC":
                        case "arc":

                            try
                            {
                                // Only TEXT and ARC forms write p. It is reformatted with
                                // XYDotPosition, or replaced by Defollt_FontPitchX if it cannot be
                                // parsed. For every other command dymmyMojie stays "", so p is
                                // left out even when the row has one.
                                dymmyMojie = double.Parse(this.dt_Stamp.Rows[i]["p"].ToString()).ToString(this.XYDotPosition);
                            }
                            catch
                            {
                                dymmyMojie = Defollt_FontPitchX.ToString();
                            }

                            if (this.dt_Stamp.Rows[i]["FN"].ToString() == "0")
                            {
                                // Changes the table itself, so after a save a font number of "0"
                                // reads "1" in the grid.
                                this.dt_Stamp.Rows[i]["FN"] ="1";
                            }
                            break;
                    }


                    Moji = this.dt_Stamp.Rows[i]["Texts"].ToString();

                    switch (dt_Stamp.Rows[i]["Cmd"] as string)
                    {
                        case "DRW":
                            // The target name comes from the row index; row i = 4 becomes
                            // "05.MBD". If Texts already has that name nothing moves. Otherwise a
                            // later row that uses the target name is moved aside first, any
                            // leftover file at the target is deleted (errors ignored), and the
                            // file named by Texts is moved there. A missing source file makes
                            // File.Move throw out of this method.
                            FileName =i+1;
                            Moji = FileName.ToString("00") + ".MBD";
                            string s = this.dt_Stamp.Rows[i]["Texts"].ToString();
                           
                            if (Moji == s)
                            {
                            }
                            else
                            {
                                string path = Application.StartupPath;
                                string savePath = path + "\\StampFile\\" + Moji;
                                // StampFileFullPath throws ArgumentException for an empty name or
                                // a name that resolves outside the StampFile folder.
                                string originPath = StampFileFullPath(path, s);
                                MoveAsideStampFile(i, Moji, path);
                                try
                                {
                                    System.IO.File.Delete(savePath);
                                }
                                catch
                                {
                                }

                                System.IO.File.Move(originPath, savePath);
                                this.dt_Stamp.Rows[i]["Texts"] = Moji;
                            }
                            break;
                        case "BMP":
                            FileName =i +1;
                            // Same renaming as DRW, with the ".MDO" extension; for example, row i
                            // = 0 becomes "01.MDO".
                            Moji = FileName.ToString("00") + ".MDO";

                            string bmp = this.dt_Stamp.Rows[i]["Texts"].ToString();

                            if (Moji == bmp)
                            {
                            }
                            else
                            {
                                string path = Application.StartupPath;
                                string savePath = path + "\\StampFile\\" + Moji;
                                string originPath = StampFileFullPath(path, bmp);
                                MoveAsideStampFile(i, Moji, path);
                                try
                                {
                                    System.IO.File.Delete(savePath);
                                }
                                catch
                                {
                                }

                                System.IO.File.Move(originPath, savePath);
                                this.dt_Stamp.Rows[i]["Texts"] = Moji;
                            }
                            break;

                        case "TEXT":
                        case "text":
                        case "ARC":
                        case "arc":
                        case "QR":
                        case "DM":

                            // Only text that starts with "@J[" is expanded. If rows 1 and 2 hold
                            // "AB" and "CD", "@J[1,2]" becomes AB","@J[1,2], which MakeTextVaule
                            // wraps as ,"ABCD","@J[1,2]".
                            int vauleI = Moji.IndexOf("@J[");
                            if (vauleI == 0)
                            {
                                Moji = this.makeAtJString(Moji, vauleI) + "\",\"" + Moji;

                            }
                            break;
                    }

                    // LINE and CIR use the a, x and y columns; every other command uses Sa, Sx and
                    // Sy. An x or y that cannot be parsed becomes 0, so x and y are always
                    // written. An angle that cannot be parsed becomes "", so A is left out.
                    switch (dt_Stamp.Rows[i]["Cmd"] as string)
                    {
                        case "LINE":
                        case "CIR":
                            try
                            {
                                // The angle is rounded to one decimal here and then padded by
                                // MakeVaule2; for example, 12.345 becomes "12.3" and then
                                // ",A12.30".
                                vaule_p = double.Parse(this.dt_Stamp.Rows[i]["a"].ToString()).ToString("f1");
                            }
                            catch
                            {
                                vaule_p = "";
                            }
                            try
                            {
                                vauleX = double.Parse(this.dt_Stamp.Rows[i]["x"].ToString());
                            }
                            catch
                            {
                                vauleX = 0;
                            }
                            try
                            {
                                vauleY = double.Parse(this.dt_Stamp.Rows[i]["y"].ToString());
                            }
                            catch
                            {
                                vauleY = 0;
                            }

                            break;

                        default:
                            try
                            {
                                vaule_p = double.Parse(this.dt_Stamp.Rows[i]["Sa"].ToString()).ToString("f1");
                            }
                            catch
                            {
                                vaule_p = "";
                            }
                            try
                            {
                                vauleX = double.Parse(this.dt_Stamp.Rows[i]["Sx"].ToString());
                            }
                            catch
                            {
                                vauleX = 0;
                            }
                            try
                            {
                                vauleY = double.Parse(this.dt_Stamp.Rows[i]["Sy"].ToString());
                            }
                            catch
                            {
                                vauleY = 0;
                            }
                            break;
                    }

                    string ReverseX = "";
                    string ReverseY = "";
                    // For TEXT forms the ReverseX and ReverseY columns are used as they are. For
                    // ARC forms the negated La value goes to u; for example, La 30 gives
                    // ",u-30.000". Other commands write neither u nor v.
                    if (this.dt_Stamp.Rows[i]["Reverse"].ToString() == "True")
                    {
                        switch (dt_Stamp.Rows[i]["Cmd"] as string)
                        {
                            case "TEXT":
                            case "text":
                                ReverseX = this.dt_Stamp.Rows[i]["ReverseX"].ToString();
                                ReverseY = this.dt_Stamp.Rows[i]["ReverseY"].ToString();
                                break;

                            case "ARC":
                            case "arc":
                                double la;
                                if (double.TryParse(this.dt_Stamp.Rows[i]["La"].ToString(), out la))
                                {
                                    ReverseX = (-la).ToString();
                                }
                                break;

                            default:
                                break;
                        }

                    }


                    // Used only by MakeVaule3_mn to decide whether w, h, m and n are blanked for
                    // this command.
                    strCMD = this.dt_Stamp.Rows[i]["Cmd"].ToString();

                    // Fields are written in this fixed order: command, F, H, W, P, M, I, R, x, y,
                    // A, w, h, p, m, n, r, f, s, u, v, text. Each helper returns "" for an empty
                    // value, so missing fields leave no comma. x and y are first rounded by
                    // XYDotPosition and then padded to three decimals; for example, 2.5 gives
                    // ",x2.500" if XYDotPosition keeps at least one decimal.
                    strLine = this.MakeCmd(this.dt_Stamp.Rows[i]["Cmd"].ToString(), i) + this.MakeVauleF(dt_Stamp.Rows[i]["FN"].ToString(), "F") +
                        this.MakeVaule1(this.dt_Stamp.Rows[i]["FH"].ToString(), "H") +
                        this.MakeVaule0(this.dt_Stamp.Rows[i]["FW"].ToString(), "W") +
                        this.MakeFlagVaule(this.dt_Stamp.Rows[i]["FP"].ToString(), "P") +
                        this.MakeFlagVaule(this.dt_Stamp.Rows[i]["Mirror"].ToString(), "M") +
                        this.MakeFlagVaulePause(this.dt_Stamp.Rows[i]["Pause"].ToString(), "I", this.MbParam_1stLinePause, i) +
                        this.MakeFlagVaule(this.dt_Stamp.Rows[i]["Reverse"].ToString(), "R") +

                        this.MakeVaule3(vauleX.ToString(this.XYDotPosition), "x") +
                        this.MakeVaule3(vauleY.ToString(this.XYDotPosition), "y") +
                        this.MakeVaule2(vaule_p, "A") +

                        this.MakeVaule3(this.MakeVaule3_mn(strCMD, this.dt_Stamp.Rows[i]["w"].ToString(), "w"), "w") +
                        this.MakeVaule3(this.MakeVaule3_mn(strCMD, this.dt_Stamp.Rows[i]["h"].ToString(), "h"), "h") +
                        this.MakeVaule3(dymmyMojie.ToString(), "p") +
                        this.MakeVaule3(this.MakeVaule3_mn(strCMD, this.dt_Stamp.Rows[i]["m"].ToString(), "m"), "m") +
                        this.MakeVaule3(this.MakeVaule3_mn(strCMD, this.dt_Stamp.Rows[i]["n"].ToString(), "n"), "n") +
                        this.MakeVaule3(this.dt_Stamp.Rows[i]["r"].ToString(), "r") +
                        this.MakeVaule0(this.dt_Stamp.Rows[i]["F"].ToString(), "f")+
                         this.MakeVaule0(this.dt_Stamp.Rows[i]["Speed"].ToString(), "s")+
                            this.MakeVaule3(ReverseX, "u") +
                            this.MakeVaule3(ReverseY, "v")+
                            this.MakeTextVaule(Moji, i) + "\r\n";

                    // Rows loaded from comment lines are written back with the "//" prefix they
                    // had.
                    if (this.dt_Stamp.Rows[i]["Mark"].ToString() == "True")
                    {
                        strLine = "//" + strLine;
                    }

                    strOut = strOut + strLine;
                }
            }



#endregion

            if (this.MbParam_1stLinePause == true)
            {
                // Runs after the loop and stores lowercase "true", which MakeFlagVaule would not
                // treat as set. If the flag is set and the table is empty, Rows[0] throws.
                this.dt_Stamp.Rows[0]["Pause"] = "true";
            }

            // An empty result gets no header. Otherwise the title line comes first, then the
            // serial line, then the rows. The "//" in front of the title is what the loader
            // strips.
            if (strOut != "")
            {
                strOut = this.MakeSerialString() + "\r\n" + strOut;
                strOut = "//" + this.StampCommentName + "\r\n" + strOut;
            }
            return strOut;
        }


        /// <summary>
        /// Blanks w and h for TEXT, JOIN, ARC, CIR, DRW and QR. It blanks n for TEXT, JOIN, RECT,
        /// OVAL, ARC, DRW and BYP (both cases where given), and m for the same list plus QR. A
        /// blank result makes MakeVaule3 leave the field out. Any other nm, or any other command,
        /// returns the value unchanged.
        /// </summary>
        private string MakeVaule3_mn(string CMD, string vaule,string nm)
        {
#region w_h
            switch (nm)
            {
                case "w":
                    switch (CMD)
                    {
                        case "TEXT":
                        case "text":
                        case "JOIN":
                        case "ARC":
                        case "arc":
                        case "CIR":
                        case "DRW":
                        case "QR":
                            return "";

                        default:
                            return vaule;
                    }
                case "h":
                    switch (CMD)
                    {
                        case "TEXT":
                        case "text":
                        case "JOIN":
                        case "ARC":
                        case "arc":
                        case "CIR":
                        case "DRW":
                        case "QR":
                            return "";

                        default:
                            return vaule;
                    }
#endregion
                case "n":
                    switch (CMD)
                    {
#region n

                        case "TEXT":
                        case "text":
                        case "JOIN":
                        case "RECT":
                        case "OVAL":
                        case "ARC":
                        case "arc":
                        case "DRW":
                        case "BYP":
                        case "byp":
                            return "";

                        default:
                            return vaule;
#endregion
                    }
                case "m":
                    switch (CMD)
                    {
#region m

                        case "TEXT":
                        case "text":
                        case "JOIN":
                        case "RECT":
                        case "OVAL":
                        case "ARC":
                        case "arc":
                        case "DRW":
                        case "BYP":
                        case "byp":
                        case "QR":
                            return "";

                        default:
                            return vaule;
#endregion
                    }
                default:
                    return vaule;
            }
        }


        /// <summary>
        /// Reads the comma-separated list between the first "[" and the following "]" as 1-based
        /// row numbers and joins those rows' Texts in list order. A value that is not a number, or
        /// a number outside 1..row count, throws, and MakeSendStampData does not catch it.
        /// </summary>
        private string makeAtJString(string setText, int index)
        {
            string B = "";
            string[] Y = setText.Split('[');
            string[] AT = Y[1].Split(']');


            string[] pName = AT[0].Split(',');
            foreach (string j in pName)
            {
                int iRow = int.Parse(j) - 1;
                string s = this.dt_Stamp.Rows[iRow]["Texts"].ToString();
                B = B + s;
            }
            return B;

        }



        /// <summary>
        /// Builds ",Z;" followed by Sx, Sy, Sa, Lx, Ly, La, ReverseX and ReverseY with three
        /// decimals each. Any of them that cannot be parsed is left blank. If none parses the
        /// result is ""; for example, only Sx = 1.5 gives ",Z;1.500;;;;;;;".
        /// </summary>
        private string makeAditionalData(int i)
        {
            string strOut = "";
            string dataSx;
            string dataSy;
            string dataSa;

            string dataLx;
            string dataLy;
            string dataLa;

            string dataReverseX;
            string dataReverseY;

            bool Aditional = false;



            try
            {
                dataSx = double.Parse(this.dt_Stamp.Rows[i]["Sx"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataSx = "";
            }


            try
            {
                dataSy = double.Parse(this.dt_Stamp.Rows[i]["Sy"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataSy = "";
            }
            try
            {
                dataSa = double.Parse(this.dt_Stamp.Rows[i]["Sa"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataSa = "";
            }

            try
            {
                dataLx = double.Parse(this.dt_Stamp.Rows[i]["Lx"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataLx = "";
            }


            try
            {
                dataLy = double.Parse(this.dt_Stamp.Rows[i]["Ly"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataLy = "";
            }
            try
            {
                dataLa = double.Parse(this.dt_Stamp.Rows[i]["La"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataLa = "";
            }


            try
            {
                dataReverseX = double.Parse(this.dt_Stamp.Rows[i]["ReverseX"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataReverseX = "";
            }


            try
            {
                dataReverseY = double.Parse(this.dt_Stamp.Rows[i]["ReverseY"].ToString()).ToString("f3");
                Aditional = true;
            }
            catch
            {
                dataReverseY = "";
            }

            if (Aditional == true)
            {
                strOut = ",Z;" + dataSx + ";" + dataSy + ";" + dataSa
               + ";" + dataLx + ";" + dataLy + ";" + dataLa
               + ";" + dataReverseX + ";" + dataReverseY;
            }
            else
            {
                strOut = "";
            }

            return strOut;


        }


        private string MakeTextVaule(string c, int i)
        {

            if (c == "")
            {
                return "";
            }

            if (-1 != c.IndexOf("@S[1]"))
            {
                this.Serial[8] = "E";
            }

            if (-1 != c.IndexOf("@S[2]"))
            {
                this.Serial[16] = "E";
            }

            if (-1 != c.IndexOf("@S[3]"))
            {
                this.Serial[24] = "E";
            }

            if (-1 != c.IndexOf("@S[4]"))
            {
                this.Serial[32] = "E";
            }

            return ",\"" + c + "\"";

        }

        /// <summary>
        /// The font value is written as given, without parsing; for example, "2" with prefix F
        /// gives ",F2". A prefix longer than one character is replaced by "1".
        /// </summary>
        private string MakeVauleF(string c,string xywhaf)
        {
            if (c == "")
            {
                return "";
            }
            if (1 < xywhaf.Length) { xywhaf = "1"; }

            return "," + xywhaf + c;
        }
        /// <summary>
        /// x,y,w,h,a,f記述文字列を作る
        /// </summary>
        /// <param name="c">DataGridViewのCell値</param>
        /// <param name="xywhaf">識別文字</param>
        /// <returns></returns>
        private string MakeVaule0(string c, string xywhaf)
        {

            // Rounds to a whole number; for example, "12.6" gives ",f13". A value that cannot be
            // parsed is written as 0, not left out.
            double db;
            if (c == "")
            {
                return "";
            }
            try
            {
                db = double.Parse(c);
            }
            catch
            {
                db = 0;
            }

            return "," + xywhaf + db.ToString("0");
        }
        /// <summary>
        /// x,y,w,h,a,f記述文字列を作る
        /// </summary>
        /// <param name="c">DataGridViewのCell値</param>
        /// <param name="xywhaf">識別文字</param>
        /// <returns></returns>
        private string MakeVaule1(string c, string xywhaf)
        {

            // One decimal; for example, "3" gives ",H3.0".
            double db;
            if (c == "")
            {
                return "";
            }
            try
            {
                db = double.Parse(c);
            }
            catch
            {
                db = 0;
            }

            return "," + xywhaf + db.ToString("0.0");
        }
        /// <summary>
        /// x,y,w,h,a,f記述文字列を作る
        /// </summary>
        /// <param name="c">DataGridViewのCell値</param>
        /// <param name="xywhaf">識別文字</param>
        /// <returns></returns>
        private string MakeVaule2(string c, string xywhaf)
        {
            // Two decimals; for example, "12.3" gives ",A12.30".
            double db;
            if (c == "")
            {
                return "";
            }
            try
            {
                db = double.Parse(c);
            }
            catch
            {
                db = 0;
            }
            return "," + xywhaf + db.ToString("0.00");
        }


        private string MakeVaule3(string c, string xywhaf)
        {
            // Three decimals; for example, "-2.5" gives ",x-2.500". A value that cannot be parsed
            // gives ",x0.000".
            double db;
            if (c == "")
            {
                return "";
            }
            try
            {
                db = double.Parse(c);
            }
            catch
            {
                db = 0;
            }
            return "," + xywhaf + db.ToString("0.000");
        }

        private string MakeFlagVaule(string c, string xywhaf)
        {
            // Only the exact string "True" writes the flag; "true" or any other value writes
            // nothing.
            if (c == "True")
            {

                return "," + xywhaf;
            }
            else
            {
                return "";
            }
        }


        private string MakeFlagVaulePause(string c, string xywhaf, bool _1stPause, int step)
        {
            // With the option on, the row at table index 0 always gets ",I". If that row has an
            // empty Cmd it is skipped, so no line gets the forced pause.
            if (_1stPause == true && step == 0)
            {

                return "," + xywhaf;
            }

            if (c == "True")
            {

                return "," + xywhaf;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the command unchanged; i is not used.
        /// </summary>
        private string MakeCmd(string c, int i)
        {

            return c;
        }

        /// <summary>
        /// Renames the stamp file name to a temporary name when a later DRW or BMP row still uses it.
        /// </summary>
        private void MoveAsideStampFile(int i, string name, string path)
        {
            // Returns without doing anything when no file by that name exists. Only rows after i
            // are checked, because earlier rows already have their final names.
            if (!System.IO.File.Exists(StampFileFullPath(path, name)))
            {
                return;
            }
            bool moved = false;
            string tmp = System.IO.Path.GetRandomFileName();
            // The file is moved to the random name only once, but every later DRW or BMP row that
            // uses the name is pointed at it. When such a row's turn comes, its Texts differs from
            // its target name, so it is moved again from the random name.
            for (int k = i + 1; k < this.dt_Stamp.Rows.Count; k++)
            {
                string cmd = this.dt_Stamp.Rows[k]["Cmd"].ToString();
                if ((cmd == "DRW" || cmd == "BMP") && this.dt_Stamp.Rows[k]["Texts"].ToString() == name)
                {
                    if (!moved)
                    {
                        System.IO.File.Move(StampFileFullPath(path, name), StampFileFullPath(path, tmp));
                        moved = true;
                    }
                    this.dt_Stamp.Rows[k]["Texts"] = tmp;
                }
            }
        }

        /// <summary>
        /// Resolves name inside basePath\StampFile and requires the result to lie strictly within
        /// that folder, using a case-insensitive prefix check. "05.MBD" resolves to a file in the
        /// folder. An empty name resolves to the folder itself, and a name starting with "..\"
        /// resolves outside it; both throw ArgumentException.
        /// </summary>
        private static string StampFileFullPath(string basePath, string name)
        {
            string root = System.IO.Path.GetFullPath(basePath + "\\StampFile\\");
            string full = System.IO.Path.GetFullPath(root + name);
            if (full.Length <= root.Length || !full.StartsWith(root, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Stamp file name must refer to a file in the StampFile folder.", "name");
            }
            return full;
        }


    }
}
