/*
 * Edits the force and speed values of one row of the main form's stamp table, showing each value
 * as a number in a text box and as five stacked bars. Load reads the F and Speed cells of row
 * IndexY, falls back to defaults, and fills both text boxes and bar sets. The plus and minus
 * buttons and typed input write new values straight into the row, so changes take effect before OK
 * or Cancel. Both OK and Cancel only set DialogResult and close. Every text change also asks the
 * main form to redraw its stamp view.
 */
using SketchBookSan.Properties;
using System;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public partial class Form_H_FoceDitail : Form
    {
        private Form1 f1 = new Form1();
        /// <summary>
        /// Row of dt_Stamp being edited. The caller has to set it before the form loads, because
        /// Load and every handler index the table with it.
        /// </summary>
        public int IndexY;
        public Form_H_FoceDitail(Form1 F1)
        {
            #region デザイン項目
            string preview = this.Text;
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            this.Text = preview;
            #endregion デザイン項目

            InitializeComponent();
            f1 = F1;
        }

        private void Form_H_FoceDitail_Load(object sender, EventArgs e)
        {
            string forceValue = f1.userStamp.DefoultFourse.ToString();
            // If reading the cell throws, the default is written into that cell and kept as the
            // value to show.
            try
            {
                forceValue = f1.userStamp.dt_Stamp.Rows[IndexY]["F"].ToString();
            }
            catch (Exception)
            {
                f1.userStamp.dt_Stamp.Rows[IndexY]["F"] = forceValue;
            }
            string speedValue = f1.userStamp.DefoultSpeedRatio.ToString();
            try
            {
                speedValue = f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"].ToString();
            }
            catch (Exception)
            {
                f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"] = speedValue;
            }

            // An empty cell is shown as the default. The default reaches the row when the text box
            // assignment below raises TextChanged.
            if (forceValue == "")
            {
                forceValue = f1.userStamp.DefoultFourse.ToString();
            }
            if (speedValue == "")
            {
                speedValue = f1.userStamp.DefoultSpeedRatio.ToString();
            }
            // Each assignment raises textBoxF_TextChanged, which writes the parsed number back to
            // the row and refreshes the stamp view.
            textBoxF.Text = forceValue;
            textBoxS.Text = speedValue;
            BarForce(forceValue);
            BarSpeed(speedValue);
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Splits a value, expected as an integer string, over five bars of 20 each, filled from L1
        /// upward. Values above 99 are drawn as 99. For 73, L1 to L3 are full, L4 shows 13 and L5
        /// is empty.
        /// </summary>
        private void BarForce(string Vaule)
        {

            int V = int.Parse(Vaule);
            if (99 < V)
            {
                V = 99;
            }
            if (80 <= V)
            {
                progressBarVertical_L5.Value = V - 80;
                progressBarVertical_L4.Value = 20;
                progressBarVertical_L3.Value = 20;
                progressBarVertical_L2.Value = 20;
                progressBarVertical_L1.Value = 20;
            }
            else if (60 <= V)
            {
                progressBarVertical_L5.Value = 0;
                progressBarVertical_L4.Value = V - 60;
                progressBarVertical_L3.Value = 20;
                progressBarVertical_L2.Value = 20;
                progressBarVertical_L1.Value = 20;
            }
            else if (40 <= V)
            {
                progressBarVertical_L5.Value = 0;
                progressBarVertical_L4.Value = 0;
                progressBarVertical_L3.Value = V - 40;
                progressBarVertical_L2.Value = 20;
                progressBarVertical_L1.Value = 20;
            }
            else if (20 <= V)
            {
                progressBarVertical_L5.Value = 0;
                progressBarVertical_L4.Value = 0;
                progressBarVertical_L3.Value = 0;
                progressBarVertical_L2.Value = V - 20;
                progressBarVertical_L1.Value = 20;
            }
            else
            {
                progressBarVertical_L5.Value = 0;
                progressBarVertical_L4.Value = 0;
                progressBarVertical_L3.Value = 0;
                progressBarVertical_L2.Value = 0;
                progressBarVertical_L1.Value = V;
            }
        }
        /// <summary>
        /// Same five-bar split as BarForce, applied to speed bars S1 to S5. For 45, S1 and S2 show
        /// 20, S3 shows 5, and S4 and S5 are empty.
        /// </summary>
        private void BarSpeed(string Vaule)
        {

            int V = int.Parse(Vaule);
            if (99 < V)
            {
                V = 99;
            }
            if (80 <= V)
            {
                progressBarVerticalS5.Value = V - 80;
                progressBarVerticalS4.Value = 20;
                progressBarVerticalS3.Value = 20;
                progressBarVerticalS2.Value = 20;
                progressBarVerticalS1.Value = 20;
            }
            else if (60 <= V)
            {
                progressBarVerticalS5.Value = 0;
                progressBarVerticalS4.Value = V - 60;
                progressBarVerticalS3.Value = 20;
                progressBarVerticalS2.Value = 20;
                progressBarVerticalS1.Value = 20;
            }
            else if (40 <= V)
            {
                progressBarVerticalS5.Value = 0;
                progressBarVerticalS4.Value = 0;
                progressBarVerticalS3.Value = V - 40;
                progressBarVerticalS2.Value = 20;
                progressBarVerticalS1.Value = 20;
            }
            else if (20 <= V)
            {
                progressBarVerticalS5.Value = 0;
                progressBarVerticalS4.Value = 0;
                progressBarVerticalS3.Value = 0;
                progressBarVerticalS2.Value = V - 20;
                progressBarVerticalS1.Value = 20;
            }
            else
            {
                progressBarVerticalS5.Value = 0;
                progressBarVerticalS4.Value = 0;
                progressBarVerticalS3.Value = 0;
                progressBarVerticalS2.Value = 0;
                progressBarVerticalS1.Value = V;
            }
        }
        /// <summary>
        /// Shared by the plus and minus force buttons, told apart by control name. Force is kept
        /// between 1 and 99 here. If the text box does not parse, the exception is swallowed and
        /// the row is left untouched.
        /// </summary>
        private void button_Fp_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "button_Fp":
                    {
                        try
                        {
                            int newV = int.Parse(textBoxF.Text) + 1;
                            if (99 < newV)
                            {
                                newV = 99;
                            }
                            // Setting Text also raises TextChanged, which writes the same value
                            // and redraws the stamp view. The row write below then stores it
                            // again.
                            textBoxF.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["F"] = textBoxF.Text;
                            textBoxF.Refresh();
                        }
                        catch
                        {
                        }
                        break;
                    }
                case "button_Fm":
                    {
                        try
                        {
                            int newV = int.Parse(textBoxF.Text) - 1;
                            if (newV < 1)
                            {
                                newV = 1;
                            }
                            textBoxF.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["F"] = textBoxF.Text;
                            textBoxF.Refresh();
                        }
                        catch
                        {
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // Bars are redrawn from the stored cell rather than from the text box, so they show
            // what the row actually holds.
            BarForce(f1.userStamp.dt_Stamp.Rows[IndexY]["F"].ToString());
        }

        /// <summary>
        /// Speed counterpart of button_Fp_Click. Here the minus button allows 0 as the lowest
        /// value, while plus still stops at 99.
        /// </summary>
        private void buttonSp_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "buttonSp":
                    {
                        try
                        {
                            int newV = int.Parse(textBoxS.Text) + 1;
                            if (99 < newV)
                            {
                                newV = 99;
                            }
                            textBoxS.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"] = textBoxS.Text;
                            textBoxS.Refresh();
                        }
                        catch
                        {
                        }
                        break;
                    }
                case "buttonSm":
                    {
                        try
                        {
                            int newV = int.Parse(textBoxS.Text) - 1;
                            if (newV < 0)
                            {
                                newV = 0;
                            }
                            textBoxS.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"] = textBoxS.Text;
                            textBoxS.Refresh();
                        }
                        catch
                        {
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            BarSpeed(f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"].ToString());
        }

        /// <summary>
        /// Shared by both text boxes. Only digits, backspace (8) and the period (46) get through;
        /// every other key is discarded.
        /// </summary>
        private void textBoxF_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || '9' < e.KeyChar)
            {
                if (e.KeyChar != (char)8 && e.KeyChar != (char)46)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shared by both text boxes and told apart by name. Parsing and writing back normalizes
        /// the text, so "007" becomes "7". That assignment raises this event again; the nested call
        /// parses "7", assigns the same text and raises nothing further. Text that fails to parse,
        /// such as an empty box or one containing a period, stays as typed and is not stored. Bars
        /// are not redrawn here.
        /// </summary>
        private void textBoxF_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            switch (tb.Name)
            {
                case "textBoxF":
                    {
                        try
                        {
                            int newV = int.Parse(tb.Text);
                            tb.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["F"] = tb.Text;
                        }
                        catch
                        {
                        }
                        break;
                    }
                case "textBoxS":
                    {
                        try
                        {
                            int newV = int.Parse(tb.Text);
                            tb.Text = newV.ToString();
                            f1.userStamp.dt_Stamp.Rows[IndexY]["Speed"] = tb.Text;
                        }
                        catch
                        {
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // Runs even when parsing failed, so the main form's stamp view is redrawn after every
            // edit.
            f1.UpdateStampView("def");
        }
    }
}
