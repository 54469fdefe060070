using System.Data;
using System.Windows.Forms;
using SketchBookSan.UserForm;

namespace SketchBookSan
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the command chosen in the Change dialog into the existing row IndexY, which keeps
        /// its position, then redraws and records an undo step. An empty line is filled as Insert
        /// line fills a new row: the new row goes in at IndexY and the empty line is dropped.
        /// </summary>
        private void UpdateCMD(Form_CMD_Select f, int IndexY)
        {
            // Under Mono the clicked Cmd cell may still be in edit mode; its edit is ended first so
            // that the old text does not land on the row that takes its place.
            dataGridView1.EndEdit();
            DataRow dr = userStamp.dt_Stamp.Rows[IndexY];
            if (dr["Cmd"].ToString() == "")
            {
                userStamp.SetNewCommandType1(f.SelectCMD, f.StampString, IndexY, MouseStartX, MouseStartY, 5, 5,
                    f.QRLevel, f.DMX, f.DMY, _PosWaitTime, _PosAxisZ, false, false);
                if (userStamp.dt_Stamp.Rows.IndexOf(dr) == IndexY + 1)
                {
                    userStamp.dt_Stamp.Rows.Remove(dr);
                    userStamp.AddLineDymmy();
                }
                UpdateStampView("def");
                SetUndoDatable();
                return;
            }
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
