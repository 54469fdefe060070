using System;
using System.Linq;
using System.Windows.Forms;

namespace SketchBookSan.UserTool {
    /// <summary>
    /// UserStamp オブジェクトは、usaerstump の管理用クラス
    /// </summary>
    public partial class UserStamp {
        #region ユーザスタンプ指令の関数各種

        /// <summary>
        /// Fills the stamp defaults from the parameter text, then writes the rebuilt text back
        /// through the ref argument. Any exception falls back to fixed values and shows ERR1911.
        /// On failure the argument keeps the text it was given.
        /// </summary>
        public void getDefoData(ref string DALDARIX_parameter_Text) {
            //LIFT SR SB UV を使用している場合の パラメータ エラーを防ぐ
            //ギャザリングシステムの規定値の設定
            //規定値を、もとに　値が無い場合は規定値を採用

            String ret = "";

            // Each later section reads NewParams by a fixed line number such as 1, 8, 15 or 20, so
            // the alignment step below must leave NewParams at least as long as
            // DefaultParam.param. An exception anywhere in this block drops to the catch, and
            // fields assigned before it keep their new values.
            try {
                //デフォルト値しか設定できない項目は、固定値で上書きする
                //1.m3ファイルのテキストを改行で分ける
                string[] MB3text = DALDARIX_parameter_Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                //2.MB3パラメータの文字数を取得配列を生成
                string[] NewParams = new string[DefaultParam.param.Length];

                //4.
                if (DefaultParam.param.Length == MB3text.Length)
                {
                    // When the line counts match, the input lines are used as they are, with no
                    // default filling, so an empty line among them is kept and cuts the rebuilt
                    // output short. A trailing CRLF in the input adds one empty last element, and
                    // that element counts toward the match.
                    NewParams = MB3text;
                }
                else {
                    // A default entry may span several CRLF lines; only its first line is taken as
                    // the fallback for that parameter line.
                    for (int i = 0; i < NewParams.Length; i++) {
                        string[] work = DefaultParam.param[i].Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        NewParams[i] = work[0];
                    }
                    // Split always returns at least one element, so text with no CRLF, the empty
                    // string included, gives length 1 and keeps every default line.
                    if (MB3text.Length != 1) {
                        // 201 > 本体
                        if (NewParams.Length > MB3text.Length) {
                            for (int i = 0; i < MB3text.Length; i++) {
                                NewParams[i] = MB3text[i];
                            }
                        }
                        else {
                            for (int i = 0; i < NewParams.Length; i++) {
                                NewParams[i] = MB3text[i];
                            }
                        }
                    }
                }


                //5.印字システム

                string[] printsystem = NewParams[1].Split(new char[] { ',' });
                // The split fields are passed by ref together with the raw line, so the check can
                // replace the array before the fixed indexes below are read.
                CheckParam01(ref printsystem, NewParams[1]);

                // Fields 0, 1, 5 and 7 are read without a guard, so a line with fewer than 8
                // fields after the check ends in the outer catch. Fields 3 and 4 fall back locally
                // instead.
                _Name_tool = printsystem[0];//装置名
                _Name_HeadNo = printsystem[1];

                try
                {
                    // A missing or non-numeric field 3 falls back to Text_MaxString rather than to
                    // a fixed number.
                    DefoultSpeedRatio = Int32.Parse(printsystem[3]);
                }
                catch {
                    DefoultSpeedRatio = Text_MaxString;
                }

                try
                {
                    DefaultLogoRatio = Int32.Parse(printsystem[4]);
                }
                catch {
                    DefaultLogoRatio = 100;
                }

                _Unit = printsystem[5];                                                        //単位（mm、inch、dot）

                // The comparison is case-sensitive: only "mm" gets the one-decimal pattern, while
                // every other unit, "MM" included, gets two decimals.
                if (_Unit == "mm") { XYDotPosition = "0.0"; } else { XYDotPosition = "0.00"; }

                // Only an exact "D" clears the pause flag; any other value, empty included, sets
                // it.
                if (printsystem[7] == "D") { MbParam_1stLinePause = false; } else { MbParam_1stLinePause = true; }

                // Fields 8 to 11 are optional: these try blocks catch a line that ends before them
                // and use the fixed letters instead.
                try { MbParam_Sw_Foot = printsystem[8]; } catch { MbParam_Sw_Foot = "D"; }

                try { MbParam_Sw_BarCord = printsystem[9]; } catch { MbParam_Sw_BarCord = "D"; }

                try { MbParam_Sw_MbToll = printsystem[10]; } catch { MbParam_Sw_MbToll = "E"; }

                try { MbParam_Sw_BarcodeNum = printsystem[11]; } catch { MbParam_Sw_BarcodeNum = "E"; }

                #region 併替
                //併替
                printsystem[14] = "D";
                MbParam_Sw_aICMD = printsystem[14];



                #endregion


                _Name_Lift = printsystem[15];
                _Name_Series = printsystem[16];

                _NameFontName[0] = printsystem[17];
                _NameFontName[1] = printsystem[18];
                _NameFontName[2] = printsystem[19];


                // Rejoining the fields with commas writes the forced field 14, and any change made
                // by CheckParam01, back into the output text. The result equals string.Join(",",
                // printsystem).
                NewParams[1] = printsystem[0];

                for (int i = 1; i < printsystem.Length; i++)
                {
                    NewParams[1] = (NewParams[1] + ("," + printsystem[i]));
                }

                //【ジョグ速度

                string[] Param8 = NewParams[8].Split(new char[] { ',' });
                CheckParam08(ref Param8, NewParams[8]);
                // The jog speeds come from fields 6, 10, 11 and 12; fields 7 to 9 are skipped.
                _para_Velo_Jog[0] = Param8[6];

                _para_Velo_Jog[1] = Param8[10];
                _para_Velo_Jog[2] = Param8[11];
                _para_Velo_Jog[3] = Param8[12];

                string[] printsystem2 = NewParams[11].Split(new char[] { ',' });

                DefoultFourse = Int32.Parse(printsystem2[1]);

                string[] param_15 = NewParams[15].Split(new char[] { ',' });
                string[] dparam_15 = DefaultParam.param[15].Split(new char[]{','});

                //文字の縦
                try { Defollt_FontSizeY = (Double.Parse(param_15[4]) / 1000); }
                catch { Defollt_FontSizeY = Double.Parse(dparam_15[4])/1000; }

                //文字の横

                try { Defollt_FontWidth = (Double.Parse(param_15[6]) / 1000); }
                catch { Defollt_FontWidth = Double.Parse(dparam_15[6]) / 1000; }

                //LOGOの横

                try { Defollt_LogoWidth = (Double.Parse(param_15[7]) / 1000); }
                catch { Defollt_LogoWidth = (Double.Parse(dparam_15[7]) / 1000); }


                //文字ピッチ
                try { Defollt_FontPitchX = (Double.Parse(param_15[8]) / 1000); }
                catch { Defollt_FontPitchX = (Double.Parse(dparam_15[8]) / 1000); }     //ミリに変更


                //文字角
                try { Defollt_Angle = Double.Parse(param_15[10]); }
                catch { Defollt_Angle = Double.Parse(dparam_15[10]); }

                //QR size
                try { Defolt_QRSize = (Double.Parse(param_15[12]) / 1000); }
                catch { Defolt_QRSize = (Double.Parse(dparam_15[12]) / 1000); }

                //2Dcode size
                try { Defolt_DMSize = (Double.Parse(param_15[14]) / 1000); }
                catch { Defolt_DMSize = (Double.Parse(dparam_15[14]) / 1000); }

                //Load Page 17attriubute
                //月
                string[] par17 = NewParams[17].Split(new char[] { ',' });
                for (int i=0; i < CalendersMonth.Length; i++){
                    CalendersMonth[i]="?";
                }

                var num1 = CalendersMonth.Length;
                if (par17.Length < num1)
                {
                    par17 = DefaultParam.param[17].Split(new string[] { "\r\n" }, StringSplitOptions.None)[0].Split(new char[] { ',' });
                }

                
                for (int i = 0; i < num1; i++){
                    CalendersMonth[i] = par17[i];
                }
                // Field 13 is read without a guard, so the chosen line needs at least 14 fields.
                YerOddEvenChar = par17[13];

                //Load Page 18attriubute
                //年
                string[] par18 = NewParams[18].Split(new char[] { ',' });

                for (int i=0; i < CalendersYear.Length;i++){
                    CalendersYear[i] = "?";
                }
                //CalendersYear
                num1 = 10;
                if (par18.Length < num1+1)
                {
                    par18 = DefaultParam.param[18].Split(new char[] { ',' });
                }


                // Year i takes field i + 1. The empty catch leaves "?" wherever a field or an
                // array slot is missing.
                for (int i = 0; i < num1; i++){
                    try{
                        CalendersYear[i] = par18[i+1];
                    }
                    catch { }
                }

                //Load Page 19 attriubute
                //日月
                string[] par19 = NewParams[19].Split(new char[] { ',' });
                for (int i=0; i < CalendersDay.Length;i++){
                    CalendersDay[i] = "?";
                }
                for (int i=0; i < CalendersWeek.Length; i++){
                    CalendersWeek[i] = "?";
                }
                 num1 = CalendersDay.Length + CalendersWeek.Length;
                if (par19.Length < num1)
                {
                    par19 = DefaultParam.param[19].Split(new char[] { ',' });
                }

                for (int i = 0; i < CalendersDay.Length; i++){
                    CalendersDay[i] = par19[i];
                }

                for (int i = 0; i < CalendersWeek.Length; i++){
                    CalendersWeek[i] = par19[i + 32];
                }

                //Load Page 20 attriubute
                string[] par20 = NewParams[20].Split(new char[] { ',' });
                CheckParam20(ref par20, NewParams[20]);
                NewParams[20] = par20[0];      //シフトだけ変更する場合はコレ

                for (int i = 1; i < par20.Length; i++){
                    NewParams[20] = NewParams[20] + "," + par20[i];
                }

                // Five shifts follow, each made of five fields starting at 1 + 5k: letter, start
                // hour, start minute, end hour and end minute; for example, shift 2 uses fields 11
                // to 15. A missing letter becomes "" and a missing or non-numeric time becomes 0,
                // and these values go into tool's arrays, not into this stamp.
                try{tool.CulenderShiftChar[0] = par20[1];}
                catch { tool.CulenderShiftChar[0] = ""; }

                try { tool.CulenderShiftHourStart[0] = int.Parse(par20[2]); }
                catch { tool.CulenderShiftHourStart[0] = 0; }

                try { tool.CulenderShiftMinitStart[0] = int.Parse(par20[3]); }
                catch { tool.CulenderShiftMinitStart[0] = 0; }

                try{tool.CulenderShiftHourEnd[0] = int.Parse(par20[4]);}
                catch { tool.CulenderShiftHourEnd[0] = 0; }

                try { tool.CulenderShiftMinitEnd[0] = int.Parse(par20[5]); }
                catch { tool.CulenderShiftMinitEnd[0] = 0; }

                //CulenderShift 1
                try { tool.CulenderShiftChar[1] = par20[6]; }
                catch { tool.CulenderShiftChar[1] = ""; }

                try { tool.CulenderShiftHourStart[1] = int.Parse(par20[7]); }
                catch { tool.CulenderShiftHourStart[1] = 0; }

                try { tool.CulenderShiftMinitStart[1] = int.Parse(par20[8]); }
                catch { tool.CulenderShiftMinitStart[1] = 0; }

                try { tool.CulenderShiftHourEnd[1] = int.Parse(par20[9]); }
                catch { tool.CulenderShiftHourEnd[1] = 0; }

                try { tool.CulenderShiftMinitEnd[1] = int.Parse(par20[10]); }
                catch { tool.CulenderShiftMinitEnd[1] = 0; }

                //CulenderShift 2
                try { tool.CulenderShiftChar[2] = par20[11]; }
                catch { tool.CulenderShiftChar[2] = ""; }

                try { tool.CulenderShiftHourStart[2] = int.Parse(par20[12]); }
                catch { tool.CulenderShiftHourStart[2] = 0; }

                try { tool.CulenderShiftMinitStart[2] = int.Parse(par20[13]); }
                catch { tool.CulenderShiftMinitStart[2] = 0; }

                try { tool.CulenderShiftHourEnd[2] = int.Parse(par20[14]); }
                catch { tool.CulenderShiftHourEnd[2] = 0; }

                try { tool.CulenderShiftMinitEnd[2] = int.Parse(par20[15]); }
                catch { tool.CulenderShiftMinitEnd[2] = 0; }

                //CulenderShift 3
                try { tool.CulenderShiftChar[3] = par20[16]; }
                catch { tool.CulenderShiftChar[3] = ""; }

                try { tool.CulenderShiftHourStart[3] = int.Parse(par20[17]); }
                catch { tool.CulenderShiftHourStart[3] = 0; }

                try { tool.CulenderShiftMinitStart[3] = int.Parse(par20[18]); }
                catch { tool.CulenderShiftMinitStart[3] = 0; }

                try { tool.CulenderShiftHourEnd[3] = int.Parse(par20[19]); }
                catch { tool.CulenderShiftHourEnd[3] = 0; }

                try { tool.CulenderShiftMinitEnd[3] = int.Parse(par20[20]); }
                catch { tool.CulenderShiftMinitEnd[3] = 0; }

                //CulenderShift 4
                try { tool.CulenderShiftChar[4] = par20[21]; }
                catch { tool.CulenderShiftChar[4] = ""; }

                try { tool.CulenderShiftHourStart[4] = int.Parse(par20[22]); }
                catch { tool.CulenderShiftHourStart[4] = 0; }

                try { tool.CulenderShiftMinitStart[4] = int.Parse(par20[23]); }
                catch { tool.CulenderShiftMinitStart[4] = 0; }

                try { tool.CulenderShiftHourEnd[4] = int.Parse(par20[24]); }
                catch { tool.CulenderShiftHourEnd[4] = 0; }

                try { tool.CulenderShiftMinitEnd[4] = int.Parse(par20[25]); }
                catch { tool.CulenderShiftMinitEnd[4] = 0; }

                string[] param21 = NewParams[41].Split(new char[] { ',' });

                string[] par22 = NewParams[22].Split(new char[] { ',' });
                if (par22.Length != 8)
                {
                    par22 = new string[8];
                    par22[0] = "Rotary";
                    par22[1] = "D";
                    par22[2] = "R";
                    par22[3] = "0";
                    par22[4] = "30000";
                    par22[5] = "10000";
                    par22[6] = "1";
                    par22[7] = "1000";
                }

                _Rotary_Chuck = par22[3];//xy指令値が現在の値
                _Rotary_Center = par22[5];
                // With lift "1" only the letter in field 1 counts: "S" gives "S" and anything
                // else, "R" included, gives "D". Otherwise "R" is refined by field 2 into "RL",
                // "RF" or "RR" (unknown letters give "RR"), "S" gives "S" and everything else
                // gives "D". The fixed fallback line above has "D" in field 1 and so yields "D".
                if (_Name_Lift == "1")
                {
                    switch (par22[1])
                    {
                        case "R":
                            _RotaryType = "D";
                            break;
                        case "S":
                            _RotaryType = "S";
                            break;
                        default:
                            _RotaryType = "D";
                            break;
                    }

                }
                else
                {
                    switch (par22[1])
                    {
                        case "R":
                            switch (par22[2])
                            {
                                case "L":
                                    _RotaryType = "RL";
                                    break;
                                case "F":
                                    _RotaryType = "RF";
                                    break;
                                case "R":
                                default:
                                    _RotaryType = "RR";
                                    break;
                            }

                            break;
                        case "S":
                            _RotaryType = "S";
                            break;
                        default:
                            _RotaryType = "D";
                            break;
                    }
                }


                string[] par23 = NewParams[23].Split(new char[] { ',' });
                for (int i = 0; i < CalendersHour.Length; i++)
                {
                    CalendersHour[i] = "?";
                }
                for (int i = 0; i < 24; i++)
                {
                    try
                    {
                        CalendersHour[i] = par23[i + 1];
                    }
                    catch
                    {
                    }
                }

                // Each line is written with a trailing CRLF, and the first empty entry ends the
                // output: ["a","b","","c"] gives "a\r\nb\r\n".
                for (int i = 0; i < NewParams.Length; i++)
                {
                    if (NewParams[i] == "") { break; }
                    ret = ret + NewParams[i] + "\r\n";
                }

            }



            catch {
                //規定値に切り替え
                ret = DALDARIX_parameter_Text;

                // Only these values are reset. Values assigned before the failure keep what they
                // got, and the returned text is the unchanged input.
                DefoultFourse = 20;
                Defollt_FontSizeY = 3;

                Defollt_FontWidth = cDefollt_FontSizeX;

                DefaultLogoRatio = 100;
                Defollt_FontPitchX = Defollt_FontPitch;
                Defollt_Angle = 0.0;
                Defolt_QRSize = 5;
                Defolt_DMSize = 5;
                Defolt_BMP = 10.0;

                // The message box is modal and blocks the caller until the user closes it.
                System.Windows.Forms.MessageBox.Show("ERR1911 チェックエラー");

            }
            // Runs after the catch too, so the caller gets the rebuilt text, or its original text
            // after a failure.
            DALDARIX_parameter_Text = ret;
        }

        /// <summary>
        /// シリアルデータをコピーするメソッド
        /// </summary>
        /// <param name="A"></param>
        /// <param name="B"></param>

        public void SerialDataCopy(int A, int B) {
            // Copies row A of SerialUnit into row B for all four units, field by field, then
            // recomputes each unit's _Keta. A negative A or B returns with nothing changed; no
            // upper bound is checked here.
            if (A < 0) return;
            if (B < 0) return;

            for (int i = 0; i < 4; i++) {
                SerialUnit[B, i].Min = SerialUnit[A, i].Min;
                SerialUnit[B, i].Max = SerialUnit[A, i].Max;
                SerialUnit[B, i].View = SerialUnit[A, i].View;
                SerialUnit[B, i].Repeat = SerialUnit[A, i].Repeat;
                SerialUnit[B, i].Skip = SerialUnit[A, i].Skip;
                SerialUnit[B, i].Reset = SerialUnit[A, i].Reset;
                SerialUnit[B, i].Time = SerialUnit[A, i].Time;

                // _Keta is the longer of the two printed lengths, sign included: Min 0 and Max
                // 1000 give 4, and Min -50 and Max 9 give 3.
                String MinS = "" + SerialUnit[B, i].Min;
                String MaxS = "" + SerialUnit[B, i].Max;
                if (MinS.Length < MaxS.Length) {
                    SerialUnit[B, i]._Keta = MaxS.Length;
                }
                else {
                    SerialUnit[B, i]._Keta = MinS.Length;
                }




            }
        }


        /// <summary>
        /// Writes row No of SerialUnit into the flat Serial array, with unit i taking slots 8i + 1
        /// to 8i + 7. So unit 2 fills slots 17 to 23, and slot 8i is left untouched. A negative No
        /// is clamped to 0, whereas SerialDataCopy returns instead.
        /// </summary>
        public void SeriaLDataSelect(int No) {
            if (No < 0) No = 0;
            for (int i = 0; i < 4; i++) {
                // Numeric values are cast to int before they are printed, which drops any
                // fractional part. Time is printed in the 24-hour "HH:mm" form.
                Serial[1 + 8 * i] = "" + ((int)(SerialUnit[No, i].Min));
                Serial[2 + 8 * i] = "" + ((int)(SerialUnit[No, i].Max));
                Serial[3 + 8 * i] = SerialUnit[No, i].View;
                Serial[4 + 8 * i] = "" + ((int)(SerialUnit[No, i].Repeat));
                Serial[5 + 8 * i] = "" + ((int)(SerialUnit[No, i].Skip));
                Serial[6 + 8 * i] = SerialUnit[No, i].Reset;
                Serial[7 + 8 * i] = "" + (SerialUnit[No, i].Time.ToString("HH:mm"));

                String MinS = "" + SerialUnit[No, i].Min;
                String MaxS = "" + SerialUnit[No, i].Max;
                if (MinS.Length < MaxS.Length) {
                    SerialUnit[No, i]._Keta = MaxS.Length;
                }
                else {
                    SerialUnit[No, i]._Keta = MinS.Length;
                }
            }
        }

        /// <summary>
        /// 自動スタンプ表示の一斉更新
        /// </summary>
        /// <param name="No"></param>

        public void SeriaLDataUpdate(int No) {
            // Does the reverse of SeriaLDataSelect: it reads the same eight-slot blocks back into
            // row No, with a negative No clamped to 0. Unparsable numbers fall back to Min 0, Max
            // 1000, Repeat 0 and Skip 1, while View and Reset are copied as text without any
            // check.
            if (No < 0) No = 0;
            for (int i = 0; i < 4; i++) {
                try { SerialUnit[No, i].Min = (int)Int32.Parse(Serial[1 + 8 * i]); }
                catch { SerialUnit[No, i].Min = 0; }
                try { SerialUnit[No, i].Max = (int)Int32.Parse(Serial[2 + 8 * i]); }
                catch { SerialUnit[No, i].Max = 1000; }
                SerialUnit[No, i].View = Serial[3 + 8 * i];
                try { SerialUnit[No, i].Repeat = (int)Int32.Parse(Serial[4 + 8 * i]); }
                catch { SerialUnit[No, i].Repeat = 0; }
                try { SerialUnit[No, i].Skip = (int)Int32.Parse(Serial[5 + 8 * i]); }
                catch { SerialUnit[No, i].Skip = 1; }
                SerialUnit[No, i].Reset = Serial[6 + 8 * i];
                // DateTime.Parse of a time alone gives today's date at that time, so a bad entry
                // becomes 8:30 today. The "HH:mm" round trip never keeps the date part of Time.
                try { SerialUnit[No, i].Time = DateTime.Parse(Serial[7 + 8 * i]); }
                catch { SerialUnit[No, i].Time = DateTime.Parse("8:30"); }

                String MinS = "" + SerialUnit[No, i].Min;
                String MaxS = "" + SerialUnit[No, i].Max;
                if (MinS.Length < MaxS.Length) {
                    SerialUnit[No, i]._Keta = MaxS.Length;
                }
                else {
                    SerialUnit[No, i]._Keta = MinS.Length;
                }
            }
        }

        #region 指令毎初期値


        /// <summary>
        ///     <para>指令ごとの初期値</para>
        /// </summary>
        /// <API>
        ///     <Group Name="初期値">
        ///         <Summary>指令ごとの初期値</Summary>
        ///         <Param Name="CMD">指令</Param>
        ///         <Return Type="string">起点</Return>
        ///     </Group>
        /// </API>
        public string setDefoOrigin(string CMD) {
            // Matching is case-sensitive: "TEXT", "text" and "arc" are listed, but "Text" or "Cir"
            // fall through to the default "BL". The arc and circle commands get "--" and the BYP
            // pair get an empty origin.
            string res_Origin = "";
            switch(CMD) {
                case "TEXT":
                case "text":
                case "RECT":
                case "LINE":
                case "OVAL":
                case "QR":
                case "DM":
                case "TRY":
                case "TRI":
                case "BMP":
                case "DRW":
                    res_Origin = "BL";
                    break;
                case "ARC":
                case "arc":
                case "CIR":
                    res_Origin = "--";
                    break;
                case "BYP":
                case "byp":
                    res_Origin = "";
                    break;
                default:
                    res_Origin = "BL";
                    break;
            }

            return res_Origin;
        }
        #endregion

        #region mak

        /// <summary>
        /// 初期値からユーザキャノンムードの座標ピッチ（処理は独自）を呼び出す
        /// 特に円用の座標出力
        /// </summary>
        /// <param name="CMD"></param>
        /// <param name="s"></param>
        /// <param name="Wide"></param>
        /// <param name="Hight"></param>
        /// <param name="FontWidwe"></param>
        /// <param name="MouseF"></param>
        /// <returns></returns>
        private double MakrPitch(string CMD, string s, double Wide, double Hight,int FontWidwe,bool MouseF) {
            // With MouseF false, the default pitch is used whatever the text. Otherwise a text of
            // zero or one character gets Hight as its pitch.
            double makrpitch = 0;
            if (MouseF) {
                if (s.Length <= 1) {
                    makrpitch = Hight;
                }
                else if (CMD == "ARC" || CMD == "arc" || CMD == "TEXT") {
                    //示方書　円　文字用
                    double RTemp = Hight * FontWidwe / 100.0;
                    // For ARC, arc and TEXT, Hight × FontWidwe / 100 is taken off Wide and the
                    // rest is split over the gaps between characters. For example, Wide 50, Hight
                    // 5, FontWidwe 80 and five characters give (50 − 4) / 4 = 11.5. Other
                    // commands, lowercase "text" included, split Wide evenly over the characters:
                    // 50 / 5 = 10.
                    makrpitch = (Wide - RTemp)/(s.Length - 1);
                }
                else {
                    //示方書　円　文字用
                    makrpitch = Wide / (s.Length);
                }
            }
            else {
                //'非常時の値
                makrpitch = Defollt_FontPitchX;
            }

            return makrpitch;
        }
        #endregion



        #endregion
    }
}
