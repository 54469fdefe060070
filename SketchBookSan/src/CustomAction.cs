/*
 * Writes a reset flag to duo.txt in the install folder after the standard install steps have run,
 * but only when the setup passes ParaReset as 1.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;                     //MessageBoxのために必要

using System.IO;                                //ファイルIOのために必要
using System.ComponentModel;                    //RunInstaller属性のために必要
using System.Configuration.Install;             //Installerクラスのために必要

namespace SketchBookSan
{
    /// <summary>
    /// For Install  インストール用コード
    /// </summary>
    [RunInstallerAttribute(true)]
    public class CustomAction : Installer
    {
        /// <summary>
        /// A function is called when installation ended.  インストール終了時に呼び出される関数
        /// </summary>
        /// <param name="stateSaver"></param>
        public override void Install(System.Collections.IDictionary stateSaver)
        {
            base.Install(stateSaver);

            string name = Context.Parameters["name"];
            // The install folder comes from the setup's parameters, and duo.txt is placed directly
            // under it.
            string dir = Context.Parameters["dir"];

            // Any other value, including a missing parameter (null), skips writing.
            if (Context.Parameters["ParaReset"] == "1")
            {
                //(Context.Parameters["ParaReset"]が0なら何もしない）
                StreamWriter sw = new StreamWriter(dir + "\\duo.txt", false, Encoding.Default);
                // The existing duo.txt is overwritten, not appended to. WriteLine adds a line
                // break after the embedded \r\n, so the file ends with a blank line.
                sw.WriteLine("ParamReset,True\r\n");
                sw.Close();
            }
        }
    }
}
