using System.Data;
using System.Windows.Forms;
using SketchBookSan.UserForm;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the command chosen in the Change dialog into the existing row IndexY, which keeps
        /// its position, then redraws and records an undo step.
        /// </summary>
        private void UpdateCMD(Form_CMD_Select f, int IndexY)
        {
            DataRow dr = userStamp.dt_Stamp.Rows[IndexY];
            dr["Cmd"] = f.SelectCMD;
            dr["Texts"] = f.StampString;
            if (f.SelectCMD == "QR")
                dr["m"] = f.QRLevel;
            if (f.SelectCMD == "DM")
            {
                dr["m"] = f.DMX;
                dr["n"] = f.DMY;
            }
            UpdateStampView("def");
            SetUndoDatable();
        }
    }
}
