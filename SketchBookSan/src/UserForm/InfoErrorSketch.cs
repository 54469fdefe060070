/*
 * Holds two forms: Form_Move_JogWaitWindow, an empty 800x450 window with only a caption, and the
 * code behind Form_BarcodeViewMultiSelect, a dialog of eight combo boxes for choosing up to eight
 * numbers. Each box has a "not set" entry at index 0, followed by the numbers from 1 up to one
 * below MbInfomation.InsertMax that pass the filter in Load. The public Data string carries the
 * choice both ways: Load splits it on commas to preselect boxes, and OK rebuilds it from the boxes
 * in order and sets DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using SketchBookSan.UserTool;
using OpenCvSharp;
namespace SketchBookSan.UserForm
{
    /// <summary>
    /// Has no controls or event handlers; it creates the component container that Dispose releases.
    /// </summary>
    public class Form_Move_JogWaitWindow : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form_Move_JogWaitWindow()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "Form_Move_JogWaitWindow";
        }
    }

    public partial class Form_BarcodeViewMultiSelect : Form
    {
        /// <summary>
        /// The caption is saved, overwritten and restored before InitializeComponent, so it stays
        /// as the designer sets it. F1 replaces the Form1 made by the field initializer, so Load
        /// reads userStamp from the form passed in.
        /// </summary>
        public Form_BarcodeViewMultiSelect(Form1 F1)
        {
            String text = this.Text;
            //　▼書き込んだらビルドする場所
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            //　▲書き込んだらビルドする場所
            this.Text = text;

            InitializeComponent();
            f1 = F1;
        }

        /// <summary>
        /// Boxes are read from 1 to 8, and any box left on index 0, the "not set" entry, is
        /// skipped. Split stays empty until the first number is added, so Data never starts with a
        /// comma. For example, box 1 on "3", box 2 not set and box 3 on "7" give Data "3,7". Gaps
        /// are not kept, so opening the dialog again with that Data puts 3 in box 1 and 7 in box 2.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            string Split = "";
            // Data is cleared first, so the value passed in for preselection is replaced, not
            // extended.
            Data = "";
            //Draw01
            if (comboBox1.SelectedIndex != 0)
            {
                Data = comboBox1.Text;

                Split = ",";
            }
            if (comboBox2.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox2.Text;
                Split = ",";
            }
            //Draw03
            if (comboBox3.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox3.Text;
                Split = ",";
            }
            //Draw04
            if (comboBox4.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox4.Text;
                Split = ",";
            }
            //Draw05
            if (comboBox5.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox5.Text;
                Split = ",";
            }
            //Draw06
            if (comboBox6.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox6.Text;
                Split = ",";
            }
            //Draw07
            if (comboBox7.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox7.Text;
                Split = ",";
            }
            //Draw08
            if (comboBox8.SelectedIndex != 0)
            {
                Data = Data + Split + comboBox8.Text;
                Split = ",";
            }
            // Pressing OK with every box on "not set" still ends the dialog, but with the result
            // Cancel and Data empty.
            if (Data == "")
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                DialogResult = DialogResult.OK;
            }
            // DialogResult is set before Close, so ShowDialog returns this result to the caller.
            this.Close();
        }

        /// <summary>
        /// The designer hides this button and turns off the control box, so in this layout OK is
        /// the visible way to close the dialog.
        /// </summary>
        private void button_Chancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Form_BarcodeViewMultiSelect_Load(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.MintCream;

            // The "not set" text, entry 60 of User.MESS_Comment, is added first so it sits at
            // index 0 in every box, which is the index button_OK_Click tests. Selecting it before
            // the numbers are added gives each box that default.
            comboBox1.Items.Add(User.MESS_Comment[60]);
            comboBox2.Items.Add(User.MESS_Comment[60]);
            comboBox3.Items.Add(User.MESS_Comment[60]);
            comboBox4.Items.Add(User.MESS_Comment[60]);
            comboBox5.Items.Add(User.MESS_Comment[60]);
            comboBox6.Items.Add(User.MESS_Comment[60]);
            comboBox7.Items.Add(User.MESS_Comment[60]);
            comboBox8.Items.Add(User.MESS_Comment[60]);
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            comboBox6.SelectedIndex = 0;
            comboBox7.SelectedIndex = 0;
            comboBox8.SelectedIndex = 0;

            // Numbers start at 1, after the "not set" entry. When MbParam_Sw_aICMD is "D", every
            // number up to InsertMax - 1 is listed; otherwise only numbers whose InsertEnable flag
            // is set are listed. For example, InsertMax 5 with only InsertEnable[2] and [4] set
            // lists "not set", "2" and "4" in each box, so an item's index differs from its
            // number.
            for (int i = 1; i< MbInfomation.InsertMax; i++)
            {
                if (f1.userStamp.MbParam_Sw_aICMD == "D")
                {
                    comboBox1.Items.Add(i.ToString());
                    comboBox2.Items.Add(i.ToString());
                    comboBox3.Items.Add(i.ToString());
                    comboBox4.Items.Add(i.ToString());
                    comboBox5.Items.Add(i.ToString());
                    comboBox6.Items.Add(i.ToString());
                    comboBox7.Items.Add(i.ToString());
                    comboBox8.Items.Add(i.ToString());
                }
                else if (f1.userStamp.InsertEnable[i])
                {
                    comboBox1.Items.Add(i.ToString());
                    comboBox2.Items.Add(i.ToString());
                    comboBox3.Items.Add(i.ToString());
                    comboBox4.Items.Add(i.ToString());
                    comboBox5.Items.Add(i.ToString());
                    comboBox6.Items.Add(i.ToString());
                    comboBox7.Items.Add(i.ToString());
                    comboBox8.Items.Add(i.ToString());
                }
            }
            // Each part is looked up among the listed numbers, as button_OK_Click stores the item
            // text. A part that is not listed leaves its box on "not set". An empty Data gives one
            // empty part, so nothing is preselected. More than eight parts fall to default and
            // also preselect nothing.
            string[] paramID = Data.Split(',');
            // Case n fills boxes 1 to n from parts 0 to n - 1. Math.Max turns IndexOf's -1 into
            // the "not set" index, and each empty catch lets the later boxes still be set if one
            // assignment throws.
            switch (paramID.Length)
            {
                case 1:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    break;
                case 2:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    break;
                case 3:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    break;
                case 4:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    try { comboBox4.SelectedIndex = Math.Max(0, comboBox4.Items.IndexOf(paramID[3])); } catch { }
                    break;
                case 5:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    try { comboBox4.SelectedIndex = Math.Max(0, comboBox4.Items.IndexOf(paramID[3])); } catch { }
                    try { comboBox5.SelectedIndex = Math.Max(0, comboBox5.Items.IndexOf(paramID[4])); } catch { }
                    break;
                case 6:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    try { comboBox4.SelectedIndex = Math.Max(0, comboBox4.Items.IndexOf(paramID[3])); } catch { }
                    try { comboBox5.SelectedIndex = Math.Max(0, comboBox5.Items.IndexOf(paramID[4])); } catch { }
                    try { comboBox6.SelectedIndex = Math.Max(0, comboBox6.Items.IndexOf(paramID[5])); } catch { }
                    break;
                case 7:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    try { comboBox4.SelectedIndex = Math.Max(0, comboBox4.Items.IndexOf(paramID[3])); } catch { }
                    try { comboBox5.SelectedIndex = Math.Max(0, comboBox5.Items.IndexOf(paramID[4])); } catch { }
                    try { comboBox6.SelectedIndex = Math.Max(0, comboBox6.Items.IndexOf(paramID[5])); } catch { }
                    try { comboBox7.SelectedIndex = Math.Max(0, comboBox7.Items.IndexOf(paramID[6])); } catch { }
                    break;
                case 8:
                    try { comboBox1.SelectedIndex = Math.Max(0, comboBox1.Items.IndexOf(paramID[0])); } catch { }
                    try { comboBox2.SelectedIndex = Math.Max(0, comboBox2.Items.IndexOf(paramID[1])); } catch { }
                    try { comboBox3.SelectedIndex = Math.Max(0, comboBox3.Items.IndexOf(paramID[2])); } catch { }
                    try { comboBox4.SelectedIndex = Math.Max(0, comboBox4.Items.IndexOf(paramID[3])); } catch { }
                    try { comboBox5.SelectedIndex = Math.Max(0, comboBox5.Items.IndexOf(paramID[4])); } catch { }
                    try { comboBox6.SelectedIndex = Math.Max(0, comboBox6.Items.IndexOf(paramID[5])); } catch { }
                    try { comboBox7.SelectedIndex = Math.Max(0, comboBox7.Items.IndexOf(paramID[6])); } catch { }
                    try { comboBox8.SelectedIndex = Math.Max(0, comboBox8.Items.IndexOf(paramID[7])); } catch { }
                    break;
                default:
                    break;
            }
        }
    }
}
