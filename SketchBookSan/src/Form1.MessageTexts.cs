/*
 * Fills the shared static message table UserTool.User.MESS_Comment in two passes, so each slot
 * ends up with the best text available for the current language setting. The first pass walks
 * every index of the array and copies the built-in resource string whose three-digit suffix
 * matches that index, giving slots 0 to 163 a default text and blanking every other slot. The
 * second pass runs only when a comma-separated file sits in the Lang folder beside the executable.
 * It reads that file, picks the column whose header matches the saved language setting, and
 * overwrites the matching slots row by row. Rows that cannot be used are skipped one at a time, so
 * a partly broken file still replaces whatever it can and leaves the resource text elsewhere.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace SketchBookSan
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Static, so it can be called before or without a form instance; it changes only the
        /// shared table and the locals below. Calling it again rebuilds every slot from scratch,
        /// because the first pass writes each index before the file is read. That lets it pick up a
        /// changed language setting, since nothing from the previous run survives.
        /// </summary>
        public static void UpdatePropMessText()
		{
			// The path is built from the executable's start-up folder, not the working directory,
			// so the file is found the same way however the program was launched. It is only read
			// later if it exists.
			string filepath = System.Windows.Forms.Application.StartupPath + "\\Lang\\LangMess.csv";
			// Column 1 is the fallback. If the file exists but no header cell matches the saved
			// language, the first language column after the number column is used. If the file is
			// absent, this value is never read.
			int languageColumn = 1;
			// The bound comes from the array itself, so the number of slots filled depends on its
			// allocated length. Each index is reset on every call. For example, a 200-slot array
			// gets resource text in slots 0 to 163 and an empty string in slots 164 to 199.
			for (int i = 0; i < global::SketchBookSan.UserTool.User.MESS_Comment.Length; i++)
			{
				// Each slot has its own try block. If reading one resource throws, the empty catch
				// leaves that one slot at its previous value and the loop goes on with the next
				// index instead of stopping the whole refresh.
				try
				{
					switch (i)
					{
					// Each case maps index i to the resource whose name carries i as a three-digit
					// number. For example, i = 5 reads Message_005 and i = 42 reads Message_042. A
					// new resource message needs its own case here to be loaded.
					case 0:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_000;
						break;
					case 1:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_001;
						break;
					case 2:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_002;
						break;
					case 3:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_003;
						break;
					case 4:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_004;
						break;
					case 5:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_005;
						break;
					case 6:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_006;
						break;
					case 7:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_007;
						break;
					case 8:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_008;
						break;
					case 9:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_009;
						break;
					case 10:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_010;
						break;
					case 11:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_011;
						break;
					case 12:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_012;
						break;
					case 13:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_013;
						break;
					case 14:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_014;
						break;
					case 15:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_015;
						break;
					case 16:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_016;
						break;
					case 17:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_017;
						break;
					case 18:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_018;
						break;
					case 19:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_019;
						break;
					case 20:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_020;
						break;
					case 21:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_021;
						break;
					case 22:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_022;
						break;
					case 23:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_023;
						break;
					case 24:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_024;
						break;
					case 25:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_025;
						break;
					case 26:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_026;
						break;
					case 27:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_027;
						break;
					case 28:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_028;
						break;
					case 29:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_029;
						break;
					case 30:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_030;
						break;
					case 31:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_031;
						break;
					case 32:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_032;
						break;
					case 33:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_033;
						break;
					case 34:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_034;
						break;
					case 35:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_035;
						break;
					case 36:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_036;
						break;
					case 37:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_037;
						break;
					case 38:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_038;
						break;
					case 39:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_039;
						break;
					case 40:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_040;
						break;
					case 41:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_041;
						break;
					case 42:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_042;
						break;
					case 43:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_043;
						break;
					case 44:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_044;
						break;
					case 45:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_045;
						break;
					case 46:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_046;
						break;
					case 47:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_047;
						break;
					case 48:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_048;
						break;
					case 49:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_049;
						break;
					case 50:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_050;
						break;
					case 51:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_051;
						break;
					case 52:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_052;
						break;
					case 53:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_053;
						break;
					case 54:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_054;
						break;
					case 55:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_055;
						break;
					case 56:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_056;
						break;
					case 57:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_057;
						break;
					case 58:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_058;
						break;
					case 59:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_059;
						break;
					case 60:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_060;
						break;
					case 61:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_061;
						break;
					case 62:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_062;
						break;
					case 63:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_063;
						break;
					case 64:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_064;
						break;
					case 65:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_065;
						break;
					case 66:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_066;
						break;
					case 67:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_067;
						break;
					case 68:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_068;
						break;
					case 69:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_069;
						break;
					case 70:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_070;
						break;
					case 71:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_071;
						break;
					case 72:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_072;
						break;
					case 73:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_073;
						break;
					case 74:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_074;
						break;
					case 75:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_075;
						break;
					case 76:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_076;
						break;
					case 77:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_077;
						break;
					case 78:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_078;
						break;
					case 79:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_079;
						break;
					case 80:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_080;
						break;
					case 81:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_081;
						break;
					case 82:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_082;
						break;
					case 83:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_083;
						break;
					case 84:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_084;
						break;
					case 85:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_085;
						break;
					case 86:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_086;
						break;
					case 87:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_087;
						break;
					case 88:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_088;
						break;
					case 89:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_089;
						break;
					case 90:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_090;
						break;
					case 91:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_091;
						break;
					case 92:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_092;
						break;
					case 93:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_093;
						break;
					case 94:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_094;
						break;
					case 95:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_095;
						break;
					case 96:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_096;
						break;
					case 97:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_097;
						break;
					case 98:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_098;
						break;
					case 99:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_099;
						break;
					case 100:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_100;
						break;
					case 101:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_101;
						break;
					case 102:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_102;
						break;
					case 103:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_103;
						break;
					case 104:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_104;
						break;
					case 105:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_105;
						break;
					case 106:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_106;
						break;
					case 107:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_107;
						break;
					case 108:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_108;
						break;
					case 109:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_109;
						break;
					case 110:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_110;
						break;
					case 111:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_111;
						break;
					case 112:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_112;
						break;
					case 113:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_113;
						break;
					case 114:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_114;
						break;
					case 115:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_115;
						break;
					case 116:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_116;
						break;
					case 117:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_117;
						break;
					case 118:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_118;
						break;
					case 119:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_119;
						break;
					case 120:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_120;
						break;
					case 121:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_121;
						break;
					case 122:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_122;
						break;
					case 123:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_123;
						break;
					case 124:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_124;
						break;
					case 125:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_125;
						break;
					case 126:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_126;
						break;
					case 127:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_127;
						break;
					case 128:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_128;
						break;
					case 129:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_129;
						break;
					case 130:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_130;
						break;
					case 131:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_131;
						break;
					case 132:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_132;
						break;
					case 133:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_133;
						break;
					case 134:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_134;
						break;
					case 135:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_135;
						break;
					case 136:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_136;
						break;
					case 137:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_137;
						break;
					case 138:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_138;
						break;
					case 139:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_139;
						break;
					case 140:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_140;
						break;
					case 141:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_141;
						break;
					case 142:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_142;
						break;
					case 143:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_143;
						break;
					case 144:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_144;
						break;
					case 145:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_145;
						break;
					case 146:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_146;
						break;
					case 147:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_147;
						break;
					case 148:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_148;
						break;
					case 149:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_149;
						break;
					case 150:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_150;
						break;
					case 151:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_151;
						break;
					case 152:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_152;
						break;
					case 153:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_153;
						break;
					case 154:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_154;
						break;
					case 155:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_155;
						break;
					case 156:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_156;
						break;
					case 157:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_157;
						break;
					case 158:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_158;
						break;
					case 159:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_159;
						break;
					case 160:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_160;
						break;
					case 161:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_161;
						break;
					case 162:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_162;
						break;
					case 163:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = global::SketchBookSan.Properties.Resources.Message_163;
						break;
					// Index 199 gets the same empty string as any other index without a resource,
					// so a slot at that position starts blank unless the file supplies a text for
					// it.
					case 199:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = "";
						break;
					// Every index from 164 upward that has no case is set to an empty string
					// rather than left alone. This means text left from an earlier call, or from
					// an earlier language, is cleared before the file is applied.
					default:
						global::SketchBookSan.UserTool.User.MESS_Comment[i] = "";
						break;
					}
				}
				catch
				{
				}
			}
			// The file is optional. When it is missing, the table keeps exactly what the first
			// pass wrote, so the program still shows the built-in messages.
			if (System.IO.File.Exists(filepath))
			{
				// The file is decoded as Shift_JIS, so it has to be saved in that encoding. Text
				// stored as UTF-8 would be read with the wrong characters. The whole file is read
				// into memory at once, and the reader is closed before any parsing starts.
				System.IO.StreamReader sr = new System.IO.StreamReader(filepath, Encoding.GetEncoding("Shift_JIS"));
				string stringReader = sr.ReadToEnd();
				sr.Close();
				// Despite its name, cols holds the file's lines. Only a carriage-return plus
				// line-feed pair splits lines, so a file that uses bare line feeds becomes one
				// long line. A final line break yields one more, empty entry at the end of the
				// array.
				string[] cols = stringReader.Split(new string[1] { "\r\n" }, StringSplitOptions.None);
				// The first line is the header. Cell 0 sits above the message-number column, and
				// cells 1 onward name the languages. For example, the header "No,ja,en" gives
				// languages[1] = "ja" and languages[2] = "en".
				string[] languages = cols[0].Split(new char[1] { ',' });
				// The search starts at 1, so the number column's header can never be chosen as a
				// language. There is no break, so if the same name appears twice the later column
				// wins. For example, with the header "No,en,fr,en" and the setting "en",
				// languageColumn ends at 3.
				for (int l = 1; l < languages.Length; l++)
				{
					// This is an exact, case-sensitive string comparison. Any spaces around a
					// header cell, or a different spelling of the setting, mean no match, and the
					// fallback column 1 stays in use.
					if (global::SketchBookSan.Properties.Settings.Default.Langage == languages[l])
					{
						languageColumn = l;
					}
				}
				// The header line goes through this loop as well. It is dropped by the catch below
				// whenever its first cell is not an integer. The empty entry left after a final
				// line break has a single cell, so the length check skips it.
				for (int row = 0; row < cols.Length; row++)
				{
					// The split has no quoting or escaping: every comma starts a new cell. A
					// message that contains a comma is therefore broken across cells, and the
					// cells after it move one column to the right.
					string[] rows = cols[row].Split(new char[1] { ',' });
					// Short rows are skipped and keep their resource text. For example, with
					// languageColumn = 2 the line "5,abc" has only 2 cells, so index 2 does not
					// exist and slot 5 is left unchanged.
					if (languageColumn >= rows.Length)
					{
						continue;
					}
					// Parsing the number and writing the slot share one try block. A bad row only
					// skips itself, and the rows after it are still applied.
					try
					{
						// Cell 0 must be a whole number that int.Parse accepts. Text, an empty
						// cell or a value outside the int range throws, and the row is skipped. A
						// number below zero or past the end of the array throws on the write in
						// the next line, with the same result.
						int No = int.Parse(rows[0]);
						// The text replaces the resource string as it is, including an empty cell,
						// which blanks that message. If two rows carry the same number, the later
						// row wins. For example, with languageColumn = 2 the row "12,Hello,Hola"
						// sets slot 12 to "Hola".
						global::SketchBookSan.UserTool.User.MESS_Comment[No] = rows[languageColumn];
						continue;
					}
					catch
					{
						// A failed row is simply passed over. There is no error message, so a
						// mistake in the file shows up only as that message keeping its built-in
						// or blank text.
						continue;
					}
				}
			}
		}
	}
}
