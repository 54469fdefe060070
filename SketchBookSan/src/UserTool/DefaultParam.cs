using System;
using System.Linq;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// Default text of each line of the machine's param.csv. Index 0 stands for the 10-character
    /// size header, lines 1 to 40 are the settings (User._Para_*), lines 41 to 296 the serial
    /// counters of the 256 stamp files, and the last entry is the empty text after the final CRLF.
    /// </summary>
    public static class DefaultParam
    {
        public const string SerialDefault = "//#Serial,0,9999,001,1,1,MAX,8:30,D,0,9999,001,1,1,MAX,8:30,D,0,9999,001,1,1,MAX,8:30,D,0,9999,001,1,1,MAX,8:30,D";

        // Name line: 0 tool, 1 head no, 3 speed %, 4 logo %, 5 unit, 7 1st line pause, 8 foot SW,
        // 9 direct barcode, 10 head button, 11 barcode number, 14 aICMD, 15 lift, 16 series,
        // 17-19 font names, 21 continuous operation.
        private static readonly string[] Settings =
        {
            "00000000",
            "MB3,1,0,100,100,mm,0,D,D,D,E,E,0,0,D,0,M,TC_Font,TC_Elegant_Font,5x7_Font,0,0",
            "Pulse,100,100,100,100",
            "Length,100000,100000,30000,360000",
            "OrgPos,0,0,0,0",
            "MotorDir,0,0,0,0",
            "HomeDir,0,0,0,0",
            "Accel,500,500,500,500",
            "Velo,50000,50000,20000,10000,0,5000,0,0,0,1000,5000,20000",
            "LswLogic,0,0,0,0",
            "Reserve,0",
            "StampPower,20,20,20,20",
            "Reserve,0",
            "StampTime,10",
            "StampSpeed,100",
            "Font,0,0,0,3000,0,100000,100000,3500,0,0,0,5000,0,5000",
            "Reserve,0",
            "Month,1,2,3,4,5,6,7,8,9,X,Y,Z,D,A,B,C,D,E,F,G,H,J,K,L,M",
            "Year,0,1,2,3,4,5,6,7,8,9",
            "Day,1,2,3,4,5,6,7,8,9,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,Week,SU,MO,TU,WE,TH,FR,SA",
            "Shift,A,8,0,16,59,B,17,0,23,59,C,0,0,7,59,D,0,0,0,0,E,0,0,0,0",
            "RS232,9600,8,N,1",
            "Rotary,D,R,0,30000,10000,1,1000",
            "Hour,A,B,C,D,E,F,G,H,I,J,K,L,M,N,O,P,Q,R,S,T,U,V,W,X",
        };

        public static string[] param = Settings
            .Concat(Enumerable.Repeat("Reserve,0", User._Para_Serial - Settings.Length))
            .Concat(Enumerable.Repeat(SerialDefault, User.MB3StampFileListMax))
            .Concat(new string[] { "" })
            .ToArray();
    }

    public class MB3DefoltParam
    {
        /// <summary>
        /// A complete default param.csv with its size header, as read from the machine.
        /// HeadNo goes to field 1 of the name line, Renzoku (continuous operation) to field 21,
        /// Series ("M"/"P") to field 16.
        /// </summary>
        public string MakeDefaultParameter(int HeadNo, int Renzoku, string Series)
        {
            string[] Lines = (string[])DefaultParam.param.Clone();
            string[] Name = Lines[User._Para_Name].Split(',');
            Name[1] = HeadNo.ToString();
            Name[16] = Series;
            Name[21] = Renzoku.ToString();
            Lines[User._Para_Name] = string.Join(",", Name);
            string Body = string.Join("\r\n", Lines, 1, Lines.Length - 1);
            return Body.Length.ToString("X8") + "\r\n" + Body;
        }
    }
}
