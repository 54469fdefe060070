/*
 * Fills the shared User.ERR_Comment table with the message text for each error number. It first
 * writes the compiled resource strings, then, when a language CSV sits beside the executable,
 * writes the translation for the language chosen in the settings. UpdatePropErrText runs both
 * passes in that order, so a CSV entry replaces the resource text for the same number. Numbers
 * absent from the CSV, or not accepted by its filter, keep the resource text or an empty string.
 * The table is static and each call reassigns every entry, so all readers see the result of the
 * latest call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Media;
using System.IO;
using System.Net.NetworkInformation;
using System.Xml.Serialization;

using SketchBookSan.UserTool;
using System.Timers;
using SketchBookSan.Properties;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Runtime.CompilerServices;

namespace SketchBookSan
{
    partial class Form1
    {


        /// <summary>
        /// Rebuilds every entry of User.ERR_Comment in place and returns nothing. The array is
        /// neither created nor resized here, so it must already exist, and a code can only be
        /// filled if the array is long enough to hold it.
        /// </summary>
        public static void UpdatePropErrText()
        {
            // 現在の起動ディレクトリのLang/LangErr.csvを取得
            string langErrFilePath = Application.StartupPath + @"\Lang\LangErr.csv";
            // Column index of the language read from each CSV row. It stays 1, the first language
            // column after the code column, when the file is missing or no header cell matches the
            // setting.
            int langNum = 1;
            // Pass one visits every index of the array. Indices with no case and indices whose
            // case sets an empty string both end up as empty strings, never null. Cases for
            // numbers at or beyond the array's length are never reached.
            for (int i = 0; i < User.ERR_Comment.Length; i++)
            {
                // Each case writes the compiled resource for its own number. Because the switch is
                // keyed on the loop index, the order of the cases has no effect; case 308 written
                // ahead of case 300, for example, changes nothing.
                switch(i)
                {
                    case 3:
                        User.ERR_Comment[3] = Resources.Err_003;
                        break;
                    case 4:
                        User.ERR_Comment[4] = Resources.Err_004;
                        break;
                    case 5:
                        User.ERR_Comment[5] = Resources.Err_005;
                        break;
                    case 6:
                        User.ERR_Comment[6] = Resources.Err_006;
                        break;
                    case 7:
                        User.ERR_Comment[7] = Resources.Err_007;
                        break;
                    case 8:
                        User.ERR_Comment[8] = Resources.Err_008;
                        break;
                    case 9:
                        User.ERR_Comment[9] = Resources.Err_009;
                        break;
                    case 10:
                        User.ERR_Comment[10] = Resources.Err_010;
                        break;
                    case 11:
                        User.ERR_Comment[11] = Resources.Err_011;
                        break;
                    case 12:
                        User.ERR_Comment[12] = Resources.Err_012;
                        break;
                    case 13:
                        // Numbers 13, 14, 27 to 29 and 32 to 48 get an empty text. This is the
                        // same result the default branch would give them.
                        User.ERR_Comment[13] = "";
                        break;
                    case 14:
                        User.ERR_Comment[14] = "";
                        break;
                    case 15:
                        User.ERR_Comment[15] = Resources.Err_015;
                        break;
                    case 16:
                        User.ERR_Comment[16] = Resources.Err_016;
                        break;
                    case 17:
                        User.ERR_Comment[17] = Resources.Err_017;
                        break;
                    case 18:
                        User.ERR_Comment[18] = Resources.Err_018;
                        break;
                    case 19:
                        User.ERR_Comment[19] = Resources.Err_019;
                        break;
                    case 20:
                        User.ERR_Comment[20] = Resources.Err_020;
                        break;
                    case 21:
                        User.ERR_Comment[21] = Resources.Err_021;
                        break;
                    case 22:
                        User.ERR_Comment[22] = Resources.Err_022;
                        break;
                    case 23:
                        User.ERR_Comment[23] = Resources.Err_023;
                        break;
                    case 24:
                        User.ERR_Comment[24] = Resources.Err_024;
                        break;
                    case 25:
                        User.ERR_Comment[25] = Resources.Err_025;
                        break;
                    case 26:
                        User.ERR_Comment[26] = Resources.Err_026;
                        break;
                    case 27:
                        User.ERR_Comment[27] = "";
                        break;
                    case 28:
                        User.ERR_Comment[28] = "";
                        break;
                    case 29:
                        User.ERR_Comment[29] = "";
                        break;
                    case 30:
                        User.ERR_Comment[30] = Resources.Err_030;
                        break;
                    case 31:
                        User.ERR_Comment[31] = Resources.Err_031;
                        break;
                    case 32:
                        User.ERR_Comment[32] = "";
                        break;
                    case 33:
                        User.ERR_Comment[33] = "";
                        break;
                    case 34:
                        User.ERR_Comment[34] = "";
                        break;
                    case 35:
                        User.ERR_Comment[35] = "";
                        break;
                    case 36:
                        User.ERR_Comment[36] = "";
                        break;
                    case 37:
                        User.ERR_Comment[37] = "";
                        break;
                    case 38:
                        User.ERR_Comment[38] = "";
                        break;
                    case 39:
                        User.ERR_Comment[39] = "";
                        break;
                    case 40:
                        User.ERR_Comment[40] = "";
                        break;
                    case 41:
                        User.ERR_Comment[41] = "";
                        break;
                    case 42:
                        User.ERR_Comment[42] = "";
                        break;
                    case 43:
                        User.ERR_Comment[43] = "";
                        break;
                    case 44:
                        User.ERR_Comment[44] = "";
                        break;
                    case 45:
                        User.ERR_Comment[45] = "";
                        break;case 46:
                        User.ERR_Comment[46] = "";
                        break;
                    case 47:
                        User.ERR_Comment[47] = "";
                        break;
                    case 48:
                        User.ERR_Comment[48] = "";
                        break;
                    case 49:
                        User.ERR_Comment[49] = Resources.Err_049;
                        break;
                    case 50:
                        User.ERR_Comment[50] = Resources.Err_050;
                        break;
                    case 51:
                        User.ERR_Comment[51] = Resources.Err_051;
                        break;
                    case 52:
                        User.ERR_Comment[52] = Resources.Err_052;
                        break;
                    case 53:
                        User.ERR_Comment[53] = Resources.Err_053;
                        break;
                    case 54:
                        User.ERR_Comment[54] = Resources.Err_054;
                        break;
                    case 55:
                        User.ERR_Comment[55] = Resources.Err_055;
                        break;
                    case 56:
                        User.ERR_Comment[56] = Resources.Err_056;
                        break;
                    case 57:
                        User.ERR_Comment[57] = Resources.Err_057;
                        break;
                    case 58:
                        User.ERR_Comment[58] = Resources.Err_058;
                        break;
                    case 59:
                        User.ERR_Comment[59] = Resources.Err_059;
                        break;
                    case 154:
                        User.ERR_Comment[154] = Resources.Err_154;
                        break;
                    case 155:
                        User.ERR_Comment[155] = Resources.Err_155;
                        break;
                    case 156:
                        User.ERR_Comment[156] = Resources.Err_156;
                        break;
                    case 157:
                        User.ERR_Comment[157] = Resources.Err_157;
                        break;
                    case 158:
                        User.ERR_Comment[158] = Resources.Err_158;
                        break;
                    case 308:
                        User.ERR_Comment[308] = "";
                        break;
                    case 309:
                        User.ERR_Comment[309] = "";
                        break;
                    case 300:
                        User.ERR_Comment[300] = Resources.Err_300;
                        break;
                    case 301:
                        User.ERR_Comment[301] = Resources.Err_301;
                        break;
                    case 302:
                        User.ERR_Comment[302] = Resources.Err_302;
                        break;
                    case 303:
                        User.ERR_Comment[303] = Resources.Err_303;
                        break;
                    case 304:
                        User.ERR_Comment[304] = Resources.Err_304;
                        break;
                    case 305:
                        User.ERR_Comment[305] = Resources.Err_305;
                        break;
                    case 306:
                        User.ERR_Comment[306] = Resources.Err_306;
                        break;
                    case 307:
                        User.ERR_Comment[307] = Resources.Err_307;
                        break;
                    case 310:
                        User.ERR_Comment[310] = Resources.Err_310;
                        break;
                    case 311:
                        User.ERR_Comment[311] = Resources.Err_311;
                        break;
                    case 312:
                        User.ERR_Comment[312] = Resources.Err_312;
                        break;
                    case 313:
                        User.ERR_Comment[313] = Resources.Err_313;
                        break;
                    case 314:
                        User.ERR_Comment[314] = Resources.Err_314;
                        break;
                    // Every index not named above, such as 60 to 153 or 159 to 299, is cleared to
                    // an empty string, so any text left from an earlier call is removed.
                    default:
                        User.ERR_Comment[i] = "";
                        break;
                }
            }
            // Pass two runs only when the CSV exists; otherwise the resource texts from pass one
            // stand. A file that exists but cannot be opened throws from the reader, since nothing
            // here catches that.
            if (File.Exists(langErrFilePath))
            {
                // The whole file is read at once as Shift_JIS. The CSV must be saved in that
                // encoding for its non-ASCII text to decode as written.
                StreamReader objReader = new StreamReader(langErrFilePath, Encoding.GetEncoding("Shift_JIS"));
                string sLine = objReader.ReadToEnd();
                objReader.Close();

                // Rows are split on Environment.NewLine exactly, with empty rows kept. A file
                // whose line endings differ from it comes through as one long row. Split always
                // returns at least one element, so sLines[0] exists even for an empty file.
                string[] sLines = sLine.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                // 最初の行で言語を確認
                string[] lang = sLines[0].Split(',');

                // The header's first cell is skipped because it heads the code column, and each
                // later cell is compared to the saved language name. When several cells match, the
                // last one wins. For example, header "code,A,B" with the setting "B" gives langNum
                // 2.
                for (int i = 1; i < lang.Length; i++)
                {
                    // The comparison is exact and case-sensitive. A header cell with trailing
                    // spaces or different casing does not match, and langNum then falls back to 1.
                    if(Settings.Default.Langage == lang[i]) {
                        langNum = i;
                    }
                }

                // 言語の翻訳
                for (int i = 0; i < sLines.Length; i++)
                {
                    // Cells are split on every comma with no quoting. A comma inside a message
                    // therefore shifts the later cells and cuts the text at that comma.
                    string[] column = sLines[i].Split(',');

                    // Rows without a cell at langNum are skipped, so a partly filled row keeps the
                    // resource text. With langNum 2, the row "5,x" has two cells and is ignored,
                    // while "5,x,y" stores "y" at index 5. An empty row has one cell and is always
                    // skipped.
                    if (langNum < column.Length)
                    {
                        // Only the listed codes are applied. A row for any other number changes
                        // nothing, including 19 to 26, 49 and 158, which keep their resource
                        // texts. The header row is also ignored unless its first cell happens to
                        // be a listed code. When the same code appears on several rows, the last
                        // row read wins.
                        switch (column[0])
                        {
                            case "10":
                            case "30":
                            case "50":
                            case "11":
                            case "31":
                            case "51":
                            case "12":
                            case "52":
                            case "15":
                            case "55":
                            case "16":
                            case "56":
                            case "17":
                            case "57":
                            case "18":
                            case "58":
                            case "53":
                            case "54":
                            case "59":
                            case "154":
                            case "304":
                            case "314":
                            case "155":
                            case "305":
                            case "156":
                            case "306":
                            case "157":
                            case "307":
                            case "300":
                            case "310":
                            case "301":
                            case "311":
                            case "302":
                            case "312":
                            case "303":
                            case "313":
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                            case "7":
                            case "8":
                            case "9":
                                try
                                {
                                    // Parsing cannot fail for the listed codes. The catch absorbs
                                    // an index beyond the array's length, leaving that row
                                    // unapplied while the loop continues with the next row.
                                    int errNo = int.Parse(column[0]);
                                    // The cell is stored as is, with no trimming. Surrounding
                                    // spaces become part of the message, and an empty cell
                                    // replaces the resource text with an empty string.
                                    User.ERR_Comment[errNo] = column[langNum];
                                }
                                catch
                                {
                                }
                                break;
                        }
                    }
                }
            }
        }
    }
}
