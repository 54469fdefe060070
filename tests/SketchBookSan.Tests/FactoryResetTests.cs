/*
 * Checks that duo.txt asking for ParamReset returns the stored settings to their defaults when
 * Form1 is constructed, and that the file is consumed. It first saves every setting value and the
 * bytes of UsedParameter.csv, then changes four settings and saves them. It restores both
 * afterwards.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SketchBookSan.Properties;
using Xunit;

namespace SketchBookSan.Tests
{
    public class FactoryResetTests
    {
        [Fact]
        public void DuoTxtBesideTheProgram_ResetsTheStoredSettingsAtStart()
        {
            var s = Settings.Default;
            // Keys are property names, so the finally block can write each value back by name.
            var saved = s.Properties.Cast<SettingsProperty>().ToDictionary(p => p.Name, p => s[p.Name]);
            string duo = Path.Combine(Application.StartupPath, "duo.txt");
            string param = Path.Combine(Application.StartupPath, "UsedParameter.csv");
            byte[] oldParam = File.Exists(param) ? File.ReadAllBytes(param) : null;
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Font"));
            try
            {
                // OperationUser is flipped so its stored value is a changed one, whatever it was
                // before.
                s.SelectSrialport = "LAN"; s.ui_IP_Poart = 10023; s.OperationUser = !s.OperationUser; s.FolderOS_StampFile = "/tmp";
                s.Save();
                File.WriteAllText(duo, "ParamReset,True\r\n\r\n");
                new Form1().Dispose();
                Assert.False(File.Exists(duo));
                foreach (string n in new[] { "SelectSrialport", "ui_IP_Poart", "OperationUser", "FolderOS_StampFile" })
                    Assert.Equal((string)s.Properties[n].DefaultValue, s[n].ToString());
            }
            finally
            {
                File.Delete(duo);
                if (oldParam != null) File.WriteAllBytes(param, oldParam);
                foreach (var kv in saved) s[kv.Key] = kv.Value;
                s.Save();
            }
        }
    }
}
