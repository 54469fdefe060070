using System;

namespace SketchBookSan.UserTool
{
    /// <summary>アイコン文字列ツール処理情報保持用クラス
    /// </summary>
    public partial class UserStamp
    {
        #region public メソッド
        /// <summary>実行コマンド文字列を実際に使用する文字列に変換する
        /// </summary>
        /// <param name="s">文字列種別</param>
        /// <param name="Lns">lnsコマンドで使用できる文字列</param>
        /// <param name="FONT">フォント識別</param>
        /// <param name="Line">出力行数</param>
        /// <returns>文字列</returns>
        public string MakeStringData(string s, ref string Lns, string FONT, int Line)
        {
            string Sout = "";
            int i;
            bool GetDataEnd = false;
            string WK;
            char[] c = s.ToCharArray();     // 文字列を文字の配列に変換
            Lns = "";
            // Timing starts from the clock; when _TimeMB holds a date it replaces dt below, so
            // every date code in one call reads the same instant.
            DateTime dt = DateTime.Now;     // テンポラリーを考慮した現在時刻

            // ---------------------編集文字データ発見時（@J[...])
            int pos項目番号 = s.IndexOf("@J[");
            // The edit string is only expanded when "@J[" sits at the very start of s; anywhere
            // else it is handled by the 'J' case in the loop.
            if (pos項目番号 == 0)
            {
                // 編集情報を元に文字列を作成[@J[...]]
                c = makeAtJString(s, pos項目番号).ToCharArray();
            }

            // _TimeMB is a comma-separated value and only its first field is parsed as a date. If
            // that field does not parse, the catch leaves dt as the current time, so a bad value
            // never stops the conversion.
            if (_TimeMB != "")
            {
                try
                {
                    dt = DateTime.Parse(_TimeMB.Split(',')[0]);
                }
                catch {}// テンポラリーを使うときは年月日の情報のみ
            }

            ///// G4v7.2 Sw_aICMD="D" の時はメモリに登録されている内容を使用する
            if (tool.DirectBarcode != "E"
            && this.MbParam_Sw_aICMD == "D")
            {
                // In this mode the text stored for the output row Line replaces the template,
                // unless that stored text is empty. Line has to be a valid index into Insert.
                if (MbInfomationTmp.Insert[Line] != "")
                {
                    c = MbInfomationTmp.Insert[Line].ToCharArray();
                }
            }

            // Characters are read one at a time; a '@' begins a code that is matched by looking
            // ahead at fixed offsets, and any other character is copied through to both Sout and
            // Lns.
            for (i = 0; i < c.Length; i++)
            {
                // A NUL character ends the text, so anything after a zero character is never
                // converted.
                if (c[i] == 0x00)
                {
                    break;
                }
                if (c[i] == '@')                     // 取得した文字が＠の時
                {
                    // The flag is cleared for each new '@' because the 'L' case relies on it to
                    // know whether a closing ']' was found.
                    GetDataEnd = false;
                    WK = "";
                    // Lookahead such as c[i + 5] can run past the end of the array when a code is
                    // cut short; the catch below turns that into copying the lone '@' through, and
                    // scanning goes on from the next character.
                    try
                    {
                        switch (c[i + 1])
                        {
                            /* 　マークプリンタコマンド
                                @CYYYY マークプリンター時計キャラクター情報 西暦年 
	                                        @C[年表記:1/13-n  TBL〜/令和、2020（西暦)
	                                        @C[月表記:1/13-n  TBL〜/明治、January 1st（数字表記）
	                                        @C[日表記:1/13-n  TBL西暦１日、西暦２日（数字表記）
	                                        @C[曜日表記:1/13-n  TBL日曜日、月曜日（数字表記）
	                                        @C[h西暦時刻（00−23）
	                                        @C[m西暦分（00−59）
	                                        @C[s西暦秒（00−59）

                                @CYY マークプリンター時計キャラクター情報 西暦年の最後の２桁。00−59 
	                                        @C[年表記:1/13-n TBL〜  西暦年の２桁下位
	                                        @C[月表記:1/13-n TBL〜  MMの変わりを実行する
	                                        @C[日表記:1/13-n TBL〜  DDの変わりを実行する
	                                        @C[曜日表記:1/13-n TBL〜 XXXの変わりを実行する
	                            */
                            case 'B':
                                // A 'B' code is dropped from the output. The form "@B[x]" skips 5
                                // characters and "@B[xx]" skips 6; any other form stops conversion
                                // and returns what has been built so far.
                                if (c[i + 2] == '[')
                                {
                                    if (c[i + 4] == ']')
                                    {
                                        i = i + 2 + 3;
                                    }
                                    else if (c[i + 5] == ']')
                                    {
                                        i = i + 2 + 4;
                                    }
                                    else
                                    {
                                        // On this early return the rest of the template is lost,
                                        // and Sout holds only the text built before the bad code.
                                        return Sout;
                                    }
                                }
                                break;
                            // Every '@C[' code is built from dt. Sout gets the printed text and
                            // Lns gets the same text for the lns command. A code of the right
                            // shape must end in ']', or conversion stops and the partial Sout is
                            // returned.
                            case 'C':
                                if (c[i + 2] == '[')
                                {
                                    // c[i + 3] picks the field. The characters after it choose
                                    // between table text ("@C[Y]") and digits ("@C[YYYY]",
                                    // "@C[MM]" and so on).
                                    switch (c[i + 3])
                                    {
                                        case 'Y':
                                            #region 年
                                            // "@C[YYYY]" gives the full year, for example 2024.
                                            // "@C[YY]" gives the year minus 2000, with no zero
                                            // padding, so 2005 prints as "5". "@C[Y]" looks up a
                                            // table by the last digit of the year.
                                            if (c[i + 4] == 'Y')
                                            {
                                                if (c[i + 5] == 'Y')
                                                {
                                                    if (c[i + 6] == 'Y')
                                                    {
                                                        if (c[i + 7] == ']')
                                                        {
                                                            Sout += dt.Year.ToString();
                                                            Lns = Lns + dt.Year.ToString();
                                                            i = i + 7;
                                                        }
                                                        else
                                                        {
                                                            return Sout;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        return Sout;
                                                    }
                                                }
                                                else
                                                {
                                                    if (c[i + 5] == ']')    //西暦下位２桁
                                                    {
                                                        // This is not padded. Years 2000 through 2009 give a
                                                        // single digit, and years before 2000 give a
                                                        // negative number.
                                                        Sout += (dt.Year - 2000).ToString();
                                                        Lns = Lns + (dt.Year - 2000).ToString();
                                                        i = i + 5;
                                                    }
                                                    else
                                                    {
                                                        return Sout;
                                                    }
                                                }
                                            }
                                            else if (c[i + 4] == ']')
                                            {
                                                // Years ten apart share one entry; for example 2024
                                                // % 10 = 4, so both 2014 and 2024 use
                                                // CalendersYear[4].
                                                Sout += CalendersYear[((dt.Year) % 10)];
                                                Lns = Lns + CalendersYear[((dt.Year) % 10)];
                                                i = i + 4;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        // "@C[M]" looks up CalendersMonth by month, where index 1
                                        // is January. "@C[MM]" prints two digits, for example
                                        // "03".
                                        case 'M':
                                            #region 月
                                            if (c[i + 4] == ']')
                                            {
                                                // When YerOddEvenChar is "E", even years use a
                                                // second set of month text that begins 13 entries
                                                // later. For example, March 2024 reads
                                                // CalendersMonth[16]. CalendersMonth therefore needs
                                                // at least 26 entries.
                                                if (this.YerOddEvenChar != "E")
                                                {
                                                    Sout += CalendersMonth[dt.Month];
                                                    Lns = Lns + CalendersMonth[dt.Month];
                                                }
                                                else
                                                {
                                                    if ((dt.Year % 2)!=0) // 奇数年なら
                                                    {
                                                        Sout += CalendersMonth[dt.Month];
                                                        Lns = Lns + CalendersMonth[dt.Month];
                                                    }
                                                    else
                                                    {
                                                        Sout += CalendersMonth[dt.Month + 13];
                                                        Lns = Lns + CalendersMonth[dt.Month + 13];
                                                    }

                                                }
                                                i = i + 4;
                                            }
                                            else if (c[i + 4] == 'M' && c[i + 5] == ']')
                                            {
                                                Sout += dt.Month.ToString("00");
                                                Lns = Lns + dt.Month.ToString("00");
                                                i = i + 5;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        // "@C[D]" looks up CalendersDay by day of month, 1 to 31.
                                        // "@C[DD]" prints two digits.
                                        case 'D':
                                            #region 日
                                            if (c[i + 4] == ']')
                                            {
                                                // Both branches do the same thing, so days before
                                                // the 10th and from the 10th on print the same way.
                                                if (dt.Day < 10)
                                                {
                                                    Sout += CalendersDay[dt.Day];
                                                    Lns = Lns + CalendersDay[dt.Day];
                                                    i = i + 4;
                                                }
                                                else
                                                {
                                                    Sout += CalendersDay[dt.Day];
                                                    Lns = Lns + CalendersDay[dt.Day];
                                                    i = i + 4;
                                                }
                                            }
                                            else if (c[i + 4] == 'D' && c[i + 5] == ']')
                                            {
                                                Sout += dt.Day.ToString("00");
                                                Lns = Lns + dt.Day.ToString("00");
                                                i = i + 5;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        // Day of year is the table offset for the month plus the
                                        // day. JulianDtN is used in common years and JulianDtU in
                                        // leap years. A year counts as leap when it divides by 4;
                                        // for example, 2024 is leap and 2023 is not.
                                        case 'j':
                                            #region 1回目の通算日
                                            {
                                                int p;
                                                if ((dt.Year % 4) != 0)
                                                {
                                                    p = JulianDtN[dt.Month - 1] + dt.Day;
                                                }
                                                else
                                                {
                                                    p = JulianDtU[dt.Month - 1] + dt.Day;
                                                }
                                                // "@C[j]" and "@C[jj]" share this branch, and i
                                                // moves by the code's own length.
                                                if (c[i + 4] == ']' || (c[i + 4] == 'j' && c[i + 5] == ']'))
                                                {
                                                    Sout += p.ToString();
                                                    Lns = Lns + p.ToString();
                                                    i = i + (c[i + 4] == ']' ? 4 : 5);
                                                }
                                                else if (c[i + 4] == 'j' && c[i + 5] == 'j' && c[i + 6] == ']')
                                                {
                                                    Sout += p.ToString();
                                                    Lns = Lns + p.ToString();
                                                    i = i + 6;
                                                }
                                                else
                                                {
                                                    return Sout;
                                                }
                                            }
                                            #endregion
                                            break;

                                        // "@C[JJJ]" prints day of year padded to three digits; for
                                        // example, day 45 prints as "045". Other forms of 'J' stop
                                        // conversion.
                                        case 'J':
                                            #region 2回目の通算日
                                            {
                                                int p;
                                                if ((dt.Year % 4) != 0)
                                                {
                                                    p = JulianDtN[dt.Month - 1] + dt.Day;
                                                }
                                                else
                                                {
                                                    p = JulianDtU[dt.Month - 1] + dt.Day;
                                                }
                                                if (c[i + 4] == 'J' && c[i + 5] == 'J' && c[i + 6] == ']')
                                                {
                                                    Sout += p.ToString("000");
                                                    Lns = Lns + p.ToString("000");
                                                    i = i + 6;
                                                }
                                                else
                                                {
                                                    return Sout;
                                                }
                                            }
                                            #endregion
                                            break;

                                        // "@C[hh]" prints the hour as two digits, 00 to 23.
                                        // "@C[h]" looks up CalendersHour by hour, so that table
                                        // needs 24 entries starting at index 0.
                                        case 'h':
                                            #region 時
                                            if (c[i + 4] == 'h' && c[i + 5] == ']')
                                            {
                                                Sout += dt.Hour.ToString("00");
                                                Lns = Lns + dt.Hour.ToString("00");
                                                i = i + 5;
                                            }
                                            else if (c[i + 4] == ']')
                                            {
                                                Sout += CalendersHour[dt.Hour];
                                                Lns = Lns + CalendersHour[dt.Hour];
                                                i = i + 4;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        // Minutes and seconds only come in the two-digit form,
                                        // "@C[mm]" and "@C[ss]".
                                        case 'm':
                                            #region 分
                                            if (c[i + 4] == 'm' && c[i + 5] == ']')
                                            {
                                                Sout += dt.Minute.ToString("00");
                                                Lns = Lns + dt.Minute.ToString("00");
                                                i = i + 5;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        case 's':
                                            #region 秒
                                            if (c[i + 4] == 's' && c[i + 5] == ']')
                                            {
                                                Sout += dt.Second.ToString("00");
                                                Lns = Lns + dt.Second.ToString("00");
                                                i = i + 5;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                        #endregion
                                        // "@C[W]" and "@C[w]" give weekday text. "@C[Ww]",
                                        // "@C[WW]", "@C[We]" and similar forms give a week number,
                                        // padded to two digits when c[i + 3] is 'W'.
                                        case 'W':
                                        case 'w':
                                            #region 曜日 マルイチ週のＮｏ、ヨン週のＮｏ
                                            if (c[i + 4] == ']')
                                            {
                                                string sWK = "";
                                                // CalendersWeek is read from index 1, with Sunday at
                                                // 1 and Saturday at 7.
                                                switch (dt.DayOfWeek)
                                                {
                                                    case DayOfWeek.Sunday:
                                                        sWK = CalendersWeek[1];
                                                        break;
                                                    case DayOfWeek.Monday:
                                                        sWK = CalendersWeek[2];
                                                        break;
                                                    case DayOfWeek.Tuesday:
                                                        sWK = CalendersWeek[3];
                                                        break;
                                                    case DayOfWeek.Wednesday:
                                                        sWK = CalendersWeek[4];
                                                        break;
                                                    case DayOfWeek.Thursday:
                                                        sWK = CalendersWeek[5];
                                                        break;
                                                    case DayOfWeek.Friday:
                                                        sWK = CalendersWeek[6];
                                                        break;
                                                    case DayOfWeek.Saturday:
                                                        sWK = CalendersWeek[7];
                                                        break;
                                                }
                                                Sout += sWK;
                                                Lns = Lns + sWK;
                                                i = i + 4;
                                            }
                                            else  //マルイチ週なら　月の最初の数字    @CMw[ / @CMW[
                                            {
                                                int p, q = 0;
                                                if ((dt.Year % 4) != 0)
                                                {
                                                    p = JulianDtN[dt.Month - 1] + dt.Day;
                                                }
                                                else
                                                {
                                                    p = JulianDtU[dt.Month - 1] + dt.Day;
                                                }

                                                int z;
                                                // z is the length of the previous year, using the
                                                // same divide-by-4 rule. It is only used when a week
                                                // count for early January reaches back into last
                                                // year.
                                                if (((dt.Year - 1) % 4) != 0)
                                                {
                                                    z = 365;
                                                }
                                                else
                                                {
                                                    z = 366;
                                                }

                                                // Judging by how it is used, JulianWk[year - 2000]
                                                // shifts the day count so that weeks break where
                                                // this table puts them. The table is indexed from
                                                // 2000, so years before 2000, or past the end of the
                                                // table, throw, and the catch then prints the '@' as
                                                // plain text.
                                                if (c[i + 4] == 'w' || c[i + 4] == 'W')
                                                {
                                                    // Worked example: with day of year 10 and a table
                                                    // value of 3, p = 10 - 1 + 3 = 12 and q = 12 / 7 + 1
                                                    // = 2.
                                                    p = p - 1 + JulianWk[dt.Year - 2000];    //入力された日の月初めからの日数
                                                    q = (p / 7) + 1;

                                                    if (dt.Month == 12)
                                                    {
                                                        // In late December the week number becomes 1 once
                                                        // the date reaches the first week of next year. How
                                                        // early that happens depends on next year's JulianWk
                                                        // value; for example, a value of 6 resets from 26
                                                        // December on.
                                                        switch (JulianWk[(dt.Year + 1) - 2000])
                                                        {
                                                            case 6:
                                                                if (dt.Day < 26) { break; } else { q = 1; }
                                                                break;
                                                            case 5:
                                                                if (dt.Day < 27) { break; } else { q = 1; }
                                                                break;
                                                            case 4:
                                                                if (dt.Day < 28) { break; } else { q = 1; }
                                                                break;
                                                            case 3:
                                                                if (dt.Day < 29) { break; } else { q = 1; }
                                                                break;
                                                            case 2:
                                                                if (dt.Day < 30) { break; } else { q = 1; }
                                                                break;
                                                            case 1:
                                                                if (dt.Day < 31) { break; } else { q = 1; }
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                else if (c[i + 4] == 'e' || c[i + 4] == 'E')
                                                {
                                                    // In the 'e' form the shift comes from JulianWkWE,
                                                    // chosen by the year's JulianWk value, and the shift
                                                    // can push p below zero.
                                                    p += JulianWkWE[JulianWk[dt.Year - 2000]];    //入力された日の月初めからの日数
                                                    // A negative p means the date belongs to the last
                                                    // week of last year. The count is then rebuilt from
                                                    // last year's length z and last year's shift plus
                                                    // the day.
                                                    if (p < 0)   //マイナス値は前年の年始めから換算する
                                                    {
                                                        p = z + JulianWkWE[JulianWk[(dt.Year - 1) - 2000]] + dt.Day;
                                                    }
                                                    q = (p / 7) + 1;
                                                    if (dt.Month == 12)
                                                    {
                                                        // In this form the December reset to week 1 only
                                                        // applies for JulianWk values 2 to 4 of next year.
                                                        switch (JulianWk[(dt.Year + 1) - 2000])
                                                        {
                                                            case 4:
                                                                if (dt.Day < 29) { break; } else { q = 1; }
                                                                break;
                                                            case 3:
                                                                if (dt.Day < 30) { break; } else { q = 1; }
                                                                break;
                                                            case 2:
                                                                if (dt.Day < 31) { break; } else { q = 1; }
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    return Sout;
                                                }

                                                if (c[i + 3] == 'w')
                                                {
                                                    Sout += q.ToString();
                                                    Lns = Lns + q.ToString();
                                                }
                                                else
                                                {
                                                    Sout += q.ToString("00");
                                                    Lns = Lns + q.ToString("00");
                                                }
                                                // The week-number code is always taken as 6
                                                // characters, "@C[Xy]", whatever c[i + 5] holds.
                                                i = i + 5;
                                            }

                                            break;
                                        #endregion

                                        // "@C[S]" prints the shift mark for the time in dt. It
                                        // calls GetStringShftData twice, once for Sout and once
                                        // for Lns, and both calls give the same result.
                                        case 'S':
                                            #region シフトマーク データ取得
                                            if (c[i + 4] == ']')
                                            {
                                                Sout += GetStringShftData(dt);
                                                Lns = Lns + GetStringShftData(dt);
                                                i = i + 4;
                                            }
                                            else
                                            {
                                                return Sout;
                                            }
                                            break;
                                            #endregion

                                    }
                                }
                                break;
                            // Insert codes "@I[n]" and "@I[n,text]" are only expanded when
                            // MbParam_Sw_aICMD is "E". Otherwise the '@' is copied through and the
                            // rest of the code prints as plain text.
                            case 'I':
                                #region ' 挿入文字列データ
                                if (MbParam_Sw_aICMD == "E")
                                {
                                    if (c[i + 2] == '[')
                                    {
                                        if (FONT == "P")    // プロポーショナルフォント時
                                        {
                                            this.dt_Stamp.Rows[Line]["FN"] = "1";
                                        }

                                        string sNo;
                                        // n may have one or two digits. For two digits, i moves
                                        // forward by one, so that c[i + 4] below points at the
                                        // character after n, just as it does for one digit.
                                        if ('0' <= c[i + 4] && c[i + 4] <= '9')
                                        {
                                            sNo = c[i + 3].ToString() + c[i + 4].ToString();
                                            i++;
                                        }
                                        else
                                        {
                                            sNo = c[i + 3].ToString();
                                        }
                                        int No = -1;
                                        try
                                        {
                                            No = int.Parse(sNo);
                                            // Numbers at or above InsertMax are not marked as in
                                            // use. A number that does not parse leaves No at -1,
                                            // so no stored text replaces it below.
                                            if (No < MbInfomation.InsertMax)
                                            {
                                                this.InsertEnable[No] = true;
                                                There_InsertMacro = true;   // 挿入文字列存在
                                            }
                                        }
                                        catch { }

                                        string Cord = "";
                                        if (c[i + 4] == ']')
                                        {
                                            i = i + 4;
                                        }
                                        else if (c[i + 4] == ',')
                                        {
                                            int LengthCord = 0;
                                            // The text after the comma is read up to ']' and at
                                            // most Text_MaxString characters. "]]" stands for one
                                            // literal ']' in the text. For example, "@I[1,a]]b]"
                                            // reads as "a]b".
                                            for (int j = 0; j < Text_MaxString; j++)
                                            {
                                                if (c[i + 5 + j] == ']')
                                                {
                                                    if (c.Length > i + 5 + j + 1)
                                                    {
                                                        if (c[i + 6 + j] == ']')    // ']' が２つ続くなら許容する
                                                        {
                                                            i++;
                                                        }
                                                        else
                                                        {
                                                            break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        break;
                                                    }
                                                }
                                                Cord += c[i + 5 + j].ToString();
                                                LengthCord++;
                                            }
                                            // This moves past "@I[n," and the text, onto the
                                            // closing ']'. Each "]]" pair has already moved i
                                            // forward by one.
                                            i = i + 5 + LengthCord;
                                        }

                                        //展開しない時は"ABC"を出力する

                                        if (this.MbParam_Sw_BarCord != "E") //1:展開しない/0:展開する
                                        {
                                            switch (No)
                                            {
                                                case 1:
                                                    if (MbInfomationTmp.Insert[0] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[0];
                                                    }
                                                    break;
                                                case 2:
                                                    if (MbInfomationTmp.Insert[1] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[1];
                                                    }
                                                    break;
                                                case 3:
                                                    if (MbInfomationTmp.Insert[2] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[2];
                                                    }
                                                    break;
                                                case 4:
                                                    if (MbInfomationTmp.Insert[3] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[3];
                                                    }
                                                    break;
                                                case 5:
                                                    if (MbInfomationTmp.Insert[4] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[4];
                                                    }
                                                    break;
                                                case 6:
                                                    if (MbInfomationTmp.Insert[5] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[5];
                                                    }
                                                    break;
                                                case 7:
                                                    if (MbInfomationTmp.Insert[6] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[6];
                                                    }
                                                    break;
                                                case 8:
                                                    if (MbInfomationTmp.Insert[7] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[7];
                                                    }
                                                    break;
                                                case 9:
                                                    if (MbInfomationTmp.Insert[8] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[8];
                                                    }
                                                    break;
                                                case 10:
                                                    if (MbInfomationTmp.Insert[9] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[9];
                                                    }
                                                    break;
                                                case 11:
                                                    if (MbInfomationTmp.Insert[10] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[10];
                                                    }
                                                    break;
                                                case 12:
                                                    if (MbInfomationTmp.Insert[11] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[11];
                                                    }
                                                    break;
                                                case 13:
                                                    if (MbInfomationTmp.Insert[12] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[12];
                                                    }
                                                    break;
                                                case 14:
                                                    if (MbInfomationTmp.Insert[13] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[13];
                                                    }
                                                    break;
                                                case 15:
                                                    if (MbInfomationTmp.Insert[14] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[14];
                                                    }
                                                    break;
                                                case 16:
                                                    if (MbInfomationTmp.Insert[15] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[15];
                                                    }
                                                    break;
                                                case 17:
                                                    if (MbInfomationTmp.Insert[16] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[16];
                                                    }
                                                    break;
                                                case 18:
                                                    if (MbInfomationTmp.Insert[17] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[17];
                                                    }
                                                    break;
                                                case 19:
                                                    if (MbInfomationTmp.Insert[18] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[18];
                                                    }
                                                    break;
                                                case 20:
                                                    if (MbInfomationTmp.Insert[19] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[19];
                                                    }
                                                    break;
                                                case 21:
                                                    if (MbInfomationTmp.Insert[20] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[20];
                                                    }
                                                    break;
                                                case 22:
                                                    if (MbInfomationTmp.Insert[21] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[21];
                                                    }
                                                    break;
                                                case 23:
                                                    if (MbInfomationTmp.Insert[22] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[22];
                                                    }
                                                    break;
                                                case 24:
                                                    if (MbInfomationTmp.Insert[23] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[23];
                                                    }
                                                    break;
                                                case 25:
                                                    if (MbInfomationTmp.Insert[24] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[24];
                                                    }
                                                    break;
                                                case 26:
                                                    if (MbInfomationTmp.Insert[25] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[25];
                                                    }
                                                    break;
                                                case 27:
                                                    if (MbInfomationTmp.Insert[26] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[26];
                                                    }
                                                    break;
                                                case 28:
                                                    if (MbInfomationTmp.Insert[27] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[27];
                                                    }
                                                    break;
                                                case 29:
                                                    if (MbInfomationTmp.Insert[28] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[28];
                                                    }
                                                    break;
                                                case 30:
                                                    if (MbInfomationTmp.Insert[29] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[29];
                                                    }
                                                    break;
                                                case 31:
                                                    if (MbInfomationTmp.Insert[30] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[30];
                                                    }
                                                    break;
                                                case 32:
                                                    if (MbInfomationTmp.Insert[31] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[31];
                                                    }
                                                    break;
                                                case 33:
                                                    if (MbInfomationTmp.Insert[32] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[32];
                                                    }
                                                    break;
                                                // This entry reads Insert[LengthSerialYData] rather
                                                // than Insert[33].
                                                case 34:
                                                    if (MbInfomationTmp.Insert[LengthSerialYData] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[LengthSerialYData];
                                                    }
                                                    break;
                                                case 35:
                                                    if (MbInfomationTmp.Insert[34] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[34];
                                                    }
                                                    break;
                                                case 36:
                                                    if (MbInfomationTmp.Insert[35] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[35];
                                                    }
                                                    break;
                                                case 37:
                                                    if (MbInfomationTmp.Insert[36] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[36];
                                                    }
                                                    break;
                                                case 38:
                                                    if (MbInfomationTmp.Insert[37] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[37];
                                                    }
                                                    break;
                                                case 39:
                                                    if (MbInfomationTmp.Insert[38] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[38];
                                                    }
                                                    break;
                                                case 40:
                                                    if (MbInfomationTmp.Insert[39] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[39];
                                                    }
                                                    break;
                                                case 41:
                                                    if (MbInfomationTmp.Insert[40] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[40];
                                                    }
                                                    break;
                                                case 42:
                                                    if (MbInfomationTmp.Insert[41] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[41];
                                                    }
                                                    break;
                                                case 43:
                                                    if (MbInfomationTmp.Insert[42] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[42];
                                                    }
                                                    break;
                                                case 44:
                                                    if (MbInfomationTmp.Insert[43] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[43];
                                                    }
                                                    break;
                                                case 45:
                                                    if (MbInfomationTmp.Insert[44] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[44];
                                                    }
                                                    break;
                                                case 46:
                                                    if (MbInfomationTmp.Insert[45] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[45];
                                                    }
                                                    break;
                                                case 47:
                                                    if (MbInfomationTmp.Insert[46] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[46];
                                                    }
                                                    break;
                                                case 48:
                                                    if (MbInfomationTmp.Insert[47] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[47];
                                                    }
                                                    break;
                                                case 49:
                                                    if (MbInfomationTmp.Insert[48] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[48];
                                                    }
                                                    break;
                                                case 50:
                                                    if (MbInfomationTmp.Insert[49] != "")
                                                    {
                                                        Cord = MbInfomationTmp.Insert[49];
                                                    }
                                                    break;
                                            }
                                        }

                                        Sout += Cord;
                                        Lns = Lns + Cord;
                                    }
                                }
                                else
                                {
                                    // @データ以外の場合
                                    Sout += c[i].ToString();
                                    Lns = Lns + c[i].ToString();
                                }
                                break;
                            #endregion
                            // "@S[1]" to "@S[4]" insert serial counter 1 to 4, formatted by
                            // MakeSerialFormat. Any other digit between the brackets adds nothing
                            // and leaves i where it is, so the characters that follow are printed
                            // as plain text.
                            case 'S':
                                #region シリアルデータ
                                if (c[i + 2] == '[' && c[i + 4] == ']')
                                {
                                    string Cord = "";
                                    switch (c[i + 3])
                                    {
                                        case '1':
                                            Cord = MakeSerialFormat(MbInfomationTmp.Serial1, 1);
                                            i = i + 4;
                                            break;
                                        case '2':
                                            Cord = MakeSerialFormat(MbInfomationTmp.Serial2, 2);
                                            i = i + 4;
                                            break;
                                        case '3':
                                            Cord = MakeSerialFormat(MbInfomationTmp.Serial3, 3);
                                            i = i + 4;
                                            break;
                                        case '4':
                                            Cord = MakeSerialFormat(MbInfomationTmp.Serial4, 4);
                                            i = i + 4;
                                            break;
                                    }
                                    Sout += Cord;
                                    Lns = Lns + Cord;
                                }
                                break;
                            #endregion
                            // An "@L[...]" code with up to six characters before ']' is copied
                            // into Sout unchanged, while Lns gets a single "?" in its place. If no
                            // ']' is found within six characters, conversion stops.
                            case 'L':
                                #region Handyを置き換える
                                int k;
                                for (k = 0; k < 6; k++)
                                {
                                    if (c[i + 3 + k] == ']')
                                    {
                                        GetDataEnd = true;
                                        break;
                                    }
                                    WK += c[i + 3 + k].ToString();
                                }
                                if (GetDataEnd)
                                {
                                    Sout += c[i].ToString();
                                    Sout += c[i + 1].ToString();
                                    Sout += c[i + 2].ToString();
                                    for (int j = 0; j <= k; j++)
                                    {
                                        Sout += c[i + 3 + j].ToString();
                                    }
                                    Lns = Lns + "?";
                                    i = i + 3 + k;
                                }
                                else
                                {
                                    return Sout;
                                }
                                break;
                            #endregion
                            // "@J[a,b,...]" joins the Texts column of the given rows, which are
                            // numbered from 1. The list is taken from the brackets that follow
                            // this '@', and everything after the code is skipped.
                            case 'J':
                                #region 編集情報 への置き換え　※必需
                                if ((i + 2) < c.Length)
                                {
                                    if (c[i + 2] == '[')
                                    {
                                        string[] aryJ = new string(c, i + 3, Array.IndexOf(c, ']', i + 3) - (i + 3)).Split(',');
                                        foreach (string j in aryJ)
                                        {
                                            // A number that is not valid, or a row outside
                                            // dt_Stamp, throws. The catch then prints the '@' as
                                            // plain text and scanning carries on inside the code.
                                            int No = int.Parse(j) - 1;
                                            string outText = dt_Stamp.Rows[No]["Texts"].ToString();
                                            Sout = Sout + outText;
                                            Lns = Lns + outText;
                                        }
                                        // Moving i forward by the whole length ends the loop, so
                                        // text after "@J[...]" is never printed.
                                        i = i + c.Length;
                                    }
                                    else
                                    {
                                        Sout += c[i].ToString();
                                        Lns = Lns + c[i].ToString();
                                    }
                                }
                                else
                                {
                                    Sout += c[i].ToString();
                                    Lns = Lns + c[i].ToString();
                                }
                                break;
                            #endregion
                            // "@@" prints one '@' and nothing goes to Lns, unlike plain
                            // characters.
                            case '@':
                                Sout += "@";
                                i++;
                                break;
                            default:
                                Sout += c[i].ToString();
                                Lns = Lns + c[i].ToString();
                                break;
                        }
                    }
                    catch
                    {
                        Sout += c[i].ToString();
                        Lns = Lns + c[i].ToString();
                    }
                }
                else
                {
                    Sout += c[i].ToString();
                    Lns = Lns + c[i].ToString();
                }
            }
            return Sout;
        }
        /// <summary>ツールで使用する情報を統一取得する
        /// </summary>
        ///<param name="num">1-20 現在未使用</param>
        public void UpdateSerialStructData(int num)
        {
            SelectStampNumber = num;
            // Which stamp is selected decides which row of SerialUnit MakeSerialFormat reads
            // later, so SelectStampNumber is set before the counters are refreshed.
            SeriaLDataUpdate(num);
        }
        /// <summary>通し番号フォーマット
        /// </summary>
        /// <param name="serial">通し番号</param>
        /// <param name="serialNo">通し番号ナンバー１−４</param>
        /// <returns>フォーマットされた文字列</returns>
        private string MakeSerialFormat(string serial, int serialNo)
        {
            string Sout = "";
            long sAlpha;

            try
            {
                // A serial that is not numeric is treated as 0.
                sAlpha = long.Parse(serial);
            }
            catch
            {
                sAlpha = 0;
            }

            int G = SelectStampNumber;//識別番号：0＝１
            int h = serialNo - 1;//0番目から載ってるので
            // G is the selected stamp, counted from 0, and h is the counter, 0 to 3. View picks
            // the layout: "001" pads with zeros, "__1" right-aligns with spaces, "1__" left-aligns
            // with spaces, and "ABC" turns the number into a letter. Any other View gives an empty
            // string.
            string skinds = SerialUnit[G, h].View;
            switch (skinds)
            {
                case "001"://ゼロサプレス/ゼロ埋め
                    // _Keta is the width. Values from 1 to 11 use that width, and anything else
                    // uses 12. Numbers wider than the width print in full, with no cutting. For
                    // example, 1234 at width 2 prints "1234".
                    switch (SerialUnit[G, h]._Keta)
                    {
                        case 1:
                            Sout = sAlpha.ToString("0");
                            break;
                        case 2:
                            Sout = sAlpha.ToString("00");
                            break;
                        case 3:
                            Sout = sAlpha.ToString("000");
                            break;
                        case 4:
                            Sout = sAlpha.ToString("0000");
                            break;
                        case 5:
                            Sout = sAlpha.ToString("00000");
                            break;
                        case 6:
                            Sout = sAlpha.ToString("000000");
                            break;
                        case 7:
                            Sout = sAlpha.ToString("0000000");
                            break;
                        case 8:
                            Sout = sAlpha.ToString("00000000");
                            break;
                        case 9:
                            Sout = sAlpha.ToString("000000000");
                            break;
                        case 10:
                            Sout = sAlpha.ToString("0000000000");
                            break;
                        case 11:
                            Sout = sAlpha.ToString("00000000000");
                            break;
                        default:
                            Sout = sAlpha.ToString("000000000000");
                            break;
                    }

                    break;
                case "__1":    //右詰めスペース埋め
                    switch (SerialUnit[G, h]._Keta)
                    {
                        case 1:
                            Sout = string.Format("{0,1}", sAlpha);
                            break;
                        case 2:
                            Sout = string.Format("{0,2}", sAlpha);
                            break;
                        case 3:
                            Sout = string.Format("{0,3}", sAlpha);
                            break;
                        case 4:
                            Sout = string.Format("{0,4}", sAlpha);
                            break;
                        case 5:
                            Sout = string.Format("{0,5}", sAlpha);
                            break;
                        case 6:
                            Sout = string.Format("{0,6}", sAlpha);
                            break;
                        case 7:
                            Sout = string.Format("{0,7}", sAlpha);
                            break;
                        case 8:
                            Sout = string.Format("{0,8}", sAlpha);
                            break;
                        case 9:
                            Sout = string.Format("{0,9}", sAlpha);
                            break;
                        case 10:
                            Sout = string.Format("{0,10}", sAlpha);
                            break;
                        case 11:
                            Sout = string.Format("{0,11}", sAlpha);
                            break;
                        default:
                            Sout = string.Format("{0,12}", sAlpha);
                            break;
                    }


                    break;
                case "1__":    //左詰めスペース埋め
                    switch (SerialUnit[G, h]._Keta)
                    {
                        case 1:
                            Sout = string.Format("{0,-1}", sAlpha);
                            break;
                        case 2:
                            Sout = string.Format("{0,-2}", sAlpha);
                            break;
                        case 3:
                            Sout = string.Format("{0,-3}", sAlpha);
                            break;
                        case 4:
                            Sout = string.Format("{0,-4}", sAlpha);
                            break;
                        case 5:
                            Sout = string.Format("{0,-5}", sAlpha);
                            break;
                        case 6:
                            Sout = string.Format("{0,-6}", sAlpha);
                            break;
                        case 7:
                            Sout = string.Format("{0,-7}", sAlpha);
                            break;
                        case 8:
                            Sout = string.Format("{0,-8}", sAlpha);
                            break;
                        case 9:
                            Sout = string.Format("{0,-9}", sAlpha);
                            break;
                        case 10:
                            Sout = string.Format("{0,-10}", sAlpha);
                            break;
                        case 11:
                            Sout = string.Format("{0,-11}", sAlpha);
                            break;
                        default:
                            Sout = string.Format("{0,-12}", sAlpha);
                            break;
                    }
                    break;
                case "ABC":
                    // 1 to 26 map to "A" to "Z", and any other value, 0 included, gives "?".
                    switch (sAlpha - 1)//表示が1からのため
                    {
                        case 0:
                            Sout = "A";
                            break;
                        case 1:
                            Sout = "B";
                            break;
                        case 2:
                            Sout = "C";
                            break;
                        case 3:
                            Sout = "D";
                            break;
                        case 4:
                            Sout = "E";
                            break;
                        case 5:
                            Sout = "F";
                            break;
                        case 6:
                            Sout = "G";
                            break;
                        case 7:
                            Sout = "H";
                            break;
                        case 8:
                            Sout = "I";
                            break;
                        case 9:
                            Sout = "J";
                            break;
                        case 10:
                            Sout = "K";
                            break;
                        case 11:
                            Sout = "L";
                            break;
                        case 12:
                            Sout = "M";
                            break;
                        case 13:
                            Sout = "N";
                            break;
                        case 14:
                            Sout = "O";
                            break;
                        case 15:
                            Sout = "P";
                            break;
                        case 16:
                            Sout = "Q";
                            break;
                        case 17:
                            Sout = "R";
                            break;
                        case 18:
                            Sout = "S";
                            break;
                        case 19:
                            Sout = "T";
                            break;
                        case 20:
                            Sout = "U";
                            break;
                        case 21:
                            Sout = "V";
                            break;
                        case 22:
                            Sout = "W";
                            break;
                        case 23:
                            Sout = "X";
                            break;
                        case 24:
                            Sout = "Y";
                            break;
                        case 25:
                            Sout = "Z";
                            break;
                        default:
                            Sout = "?";
                            break;
                    }
                    break;
            }
            return Sout;
        }
        /// <summary>シリアルカウンター表示用変数に編集情報を設定
        /// </summary>
        /// <param name="MI">編集情報</param>
        public void setSerialDataView(MbInfomation MI)
        {
            // MakeStringData reads serials and inserts from the object set here, so it must be set
            // before a template is converted.
            MbInfomationTmp = MI;
        }
        /// <summary>シフトマーク処理
        /// </summary>
        /// <param name="datet">文字列分析後の日時情報</param>
        /// <returns>文字列</returns>
        private string GetStringShftData(DateTime datet)
        {
            String SD = " ";
            int hourN;
            int minitN;

            hourN = datet.Hour;
            minitN = datet.Minute;
            int HourMinits;

            HourMinits = hourN * 100 + minitN;

            // "?" is returned when no shift window contains the time.
            SD = "?";

            // Times are compared as hour times 100 plus minute; for example, 07:30 becomes 730.
            // Shifts are checked in array order and the first match wins. A shift whose start
            // equals its end is skipped.
            for (int i = 0; i < tool.CulenderShiftChar.Length; i++)
            {
                int StartTime;
                int EndTime;

                StartTime = tool.CulenderShiftHourStart[i] * 100 + tool.CulenderShiftMinitStart[i];
                EndTime = tool.CulenderShiftHourEnd[i] * 100 + tool.CulenderShiftMinitEnd[i];
                if (StartTime != EndTime)
                {
                    if (StartTime < EndTime)
                    {
                        if ((StartTime <= HourMinits) && (HourMinits < EndTime))
                        {
                            SD = tool.CulenderShiftChar[i];
                            break;
                        }
                    }
                    else
                    {
                        // A start later than the end means the shift runs past midnight. For
                        // example, 2200 to 600 matches 23:00 and 05:59, but not 06:00.
                        if ((StartTime <= HourMinits) || (HourMinits < EndTime))
                        {
                            SD = tool.CulenderShiftChar[i];
                            break;
                        }
                    }
                }
            }
            return SD;
        }
        /// <summary>回転行列からの角度計算処理
        /// </summary>
        /// <param name="a">座標0</param>
        /// <param name="b">座標1</param>
        /// <returns>角度</returns>
        private double ArcAngleMoveVaule(double[] a, double[] b)
        {
            double VaX = 0;
            // Angles are measured with y flipped, which suits screen coordinates where y grows
            // downward. Each angle is mapped into 0 to 360 degrees.
            double VaA = Math.Atan2(-a[1], a[0]) * 180 / Math.PI;
            double VaB = Math.Atan2(-b[1], b[0]) * 180 / Math.PI;

            if (VaA < 0) { VaA = 360 + VaA; }
            if (VaB < 0) { VaB = 360 + VaB; }
            // The result is how far to turn from a to b, in the range 0 to 360. Example: a at 90
            // and b at 30 gives 60; a at 30 and b at 90 gives 300. Equal angles give 360, not 0.
            if (VaA > VaB)
            {
                VaX = VaA - VaB;
            }
            else
            {
                VaX = VaA + (360 - VaB);
            }
            return VaX;
        }
        /// <summary>単位処理
        /// </summary>
        /// <param name="V">数値</param>
        /// <returns>数値</returns>
        public double AddPosition(double V)
        {
            // Values are returned unchanged when _Unit is "mm". Any other unit is scaled by 0.1;
            // for example, 25 becomes 2.5.
            if (_Unit == "mm")
            {
                return V;
            }
            else
            {
                return V * 0.1;
            }
        }
        #endregion
    }
}
