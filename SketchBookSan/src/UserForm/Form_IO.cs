/*
 * Shows the live bits of three I/O words read from f1.user.mbInfomation and lets the user build a
 * pattern for the input word and send it. Once the form loads, a timer fires repeatedly. Each tick
 * either requests a monitor update and copies IO_IN into Dsub37in, or, while checkBox_INCont is
 * checked, sends Dsub37in through set_IOInset_comand. The tick then repaints every shown bit: its
 * button gets the bl_button image when the bit is set and no image when it is clear. Clicking an
 * input button flips one bit of Dsub37in, and closing the form sends end_IOmonita_comand.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
    public class Form_IO : Form
    {
        /// <summary>
        /// Owner form passed to the constructor. It supplies the user object that every tick reads
        /// and commands, and the saveDialogPosition call used on OK.
        /// </summary>
        private Form1 f1;

        /// <summary>
        /// Input bit pattern the input buttons edit. Bit 0 belongs to button_IN4 and bit 13 to
        /// button_INH. Every tick overwrites it from IO_IN while the checkbox is clear, and sends
        /// it while the checkbox is checked.
        /// </summary>
        private int Dsub37in;

        /// <summary>
        /// Holds timer1, so Dispose releases the timer together with the form.
        /// </summary>
        private IContainer components;

        private Button button_OK;
        private GroupBox groupBox11;
        private Label label21;
        private Label label22;
        private Label label23;
        /// <summary>
        /// Ten output indicators, OUT0 to OUT9, for IO_OUT bits 0 to 9. They have no click handler
        /// and only display state.
        /// </summary>
        private Button button_OUT9;
        private Button button_OUT8;
        private Button button_OUT7;
        private Button button_OUT6;
        private Button button_OUT5;
        private Button button_OUT4;
        private Button button_OUT3;
        private Button button_OUT2;
        private Button button_OUT1;
        private Button button_OUT0;
        private GroupBox groupBox10;
        private CheckBox checkBox_INCont;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        /// <summary>
        /// Fourteen input buttons. In SetInButtopnColler and button_IN0_Click, IN4 maps to bit 0
        /// and INH maps to bit 13, so the suffix is not the bit number.
        /// </summary>
        private Button button_INH;
        private Button button_ING;
        private Button button_INF;
        private Button button_INE;
        private Button button_IND;
        private Button button_INC;
        private Button button_INB;
        private Button button_INA;
        private Button button_IN9;
        private Button button_IN8;
        private Button button_IN7;
        private Button button_IN6;
        private Button button_IN5;
        private Button button_IN4;
        /// <summary>
        /// No Interval is set in InitializeComponent, so the WinForms default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Label label2;
        private Label label1;
        private Label label4;
        private Label label3;
        private GroupBox groupBox1;
        private Label label8;
        private Label label9;
        private Label label16;
        /// <summary>
        /// Tool input indicators. Only bits 0, 1, 3 and 6 of Tool_IN have a button.
        /// </summary>
        private Button button_TI6;
        private Button button_TI3;
        private Button button_TI1;
        private Button button_TI0;

        public Form_IO(Form1 F1)
        {
            string text = base.Text;
            base.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            base.Text = text;
            InitializeComponent();
            f1 = F1;
            // Initial images shown until the first tick. Every tick reassigns both buttons from
            // IO_IN bits 0 and 1.
            button_IN4.BackgroundImage = Resources.bl_button;
            button_IN5.BackgroundImage = null;
        }

        /// <summary>
        /// Also runs on Escape, because the form's CancelButton is this button. The assignment
        /// below replaces the Cancel result the button carries from the designer, so the dialog
        /// always ends with OK after storing its position and size under the key "IO".
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            f1.saveDialogPosition("IO", base.Location.X, base.Location.Y, base.Size.Height, base.Size.Width);
            base.DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Polls or drives the device state, then repaints every indicator. Each bit is passed
        /// still masked rather than shifted to 0 or 1, so the setters test for nonzero. For
        /// example, with IO_IN = 0x0005, indexes 0 and 2 receive 1 and 4, which lights button_IN4
        /// and button_IN6. Every other input index receives 0, which clears its image.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S3265:Non-flags enums should not be used in bitwise operations", Justification = "<保留中>")]
        private void timer1_Tick(object sender, EventArgs e)
        {
            // In monitor mode, the live input word is copied into Dsub37in. When the checkbox is
            // then checked, the pattern that gets sent starts from the last read state instead of
            // from zero.
            if (!checkBox_INCont.Checked)
            {
                f1.user.set_IOmonita_comand();
                Dsub37in = f1.user.mbInfomation.IO_IN;
            }
            else
            {
                // Clicks are kept only on this branch. In the other branch the next tick
                // overwrites Dsub37in within one interval.
                f1.user.set_IOInset_comand((ushort)Dsub37in);
            }
            // The input buttons are painted from IO_IN, not from Dsub37in. A clicked bit therefore
            // changes its button only once IO_IN carries it.
            SetInButtopnColler(0, (ushort)(f1.user.mbInfomation.IO_IN & 1));
            SetInButtopnColler(1, (ushort)(f1.user.mbInfomation.IO_IN & 2));
            SetInButtopnColler(2, (ushort)(f1.user.mbInfomation.IO_IN & 4));
            SetInButtopnColler(3, (ushort)(f1.user.mbInfomation.IO_IN & 8));
            SetInButtopnColler(4, (ushort)(f1.user.mbInfomation.IO_IN & 0x10));
            SetInButtopnColler(5, (ushort)(f1.user.mbInfomation.IO_IN & 0x20));
            SetInButtopnColler(6, (ushort)(f1.user.mbInfomation.IO_IN & 0x40));
            SetInButtopnColler(7, (ushort)(f1.user.mbInfomation.IO_IN & 0x80));
            SetInButtopnColler(8, (ushort)(f1.user.mbInfomation.IO_IN & 0x100));
            SetInButtopnColler(9, (ushort)(f1.user.mbInfomation.IO_IN & 0x200));
            SetInButtopnColler(10, (ushort)(f1.user.mbInfomation.IO_IN & 0x400));
            SetInButtopnColler(11, (ushort)(f1.user.mbInfomation.IO_IN & 0x800));
            SetInButtopnColler(12, (ushort)(f1.user.mbInfomation.IO_IN & 0x1000));
            SetInButtopnColler(13, (ushort)(f1.user.mbInfomation.IO_IN & 0x2000));
            SetOutButtopnColler(0, (ushort)(f1.user.mbInfomation.IO_OUT & 1));
            SetOutButtopnColler(1, (ushort)(f1.user.mbInfomation.IO_OUT & 2));
            SetOutButtopnColler(2, (ushort)(f1.user.mbInfomation.IO_OUT & 4));
            SetOutButtopnColler(3, (ushort)(f1.user.mbInfomation.IO_OUT & 8));
            SetOutButtopnColler(4, (ushort)(f1.user.mbInfomation.IO_OUT & 0x10));
            SetOutButtopnColler(5, (ushort)(f1.user.mbInfomation.IO_OUT & 0x20));
            SetOutButtopnColler(6, (ushort)(f1.user.mbInfomation.IO_OUT & 0x40));
            SetOutButtopnColler(7, (ushort)(f1.user.mbInfomation.IO_OUT & 0x80));
            SetOutButtopnColler(8, (ushort)(f1.user.mbInfomation.IO_OUT & 0x100));
            SetOutButtopnColler(9, (ushort)(f1.user.mbInfomation.IO_OUT & 0x200));
            // Bits 2, 4 and 5 of Tool_IN are not read, because there is no button for them.
            SetToolInButtopnColler(0, (ushort)(f1.user.mbInfomation.Tool_IN & 1));
            SetToolInButtopnColler(1, (ushort)(f1.user.mbInfomation.Tool_IN & 2));
            SetToolInButtopnColler(3, (ushort)(f1.user.mbInfomation.Tool_IN & 8));
            SetToolInButtopnColler(6, (ushort)(f1.user.mbInfomation.Tool_IN & 0x40));
        }

        private void Form_IO_Load(object sender, EventArgs e)
        {
            // The timer runs only from load onward, so no command is sent before the form appears.
            timer1.Start();
        }

        /// <summary>
        /// Sets a tool input button's image by bit index. Only indexes 0, 1, 3 and 6 change
        /// anything. The default branch handles 6, while 2, 4, 5 and any other index fall through
        /// with no effect. Any nonzero value, such as 0x40 for index 6, counts as set.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "<保留中>")]
        private void SetToolInButtopnColler(int no, ushort vaule)
        {
            switch (no)
            {
                case 0:
                    if (vaule == 0)
                    {
                        button_TI0.BackgroundImage = null;
                    }
                    else
                    {
                        button_TI0.BackgroundImage = Resources.bl_button;
                    }
                    break;
                case 1:
                    if (vaule == 0)
                    {
                        button_TI1.BackgroundImage = null;
                    }
                    else
                    {
                        button_TI1.BackgroundImage = Resources.bl_button;
                    }
                    break;
                case 3:
                    if (vaule == 0)
                    {
                        button_TI3.BackgroundImage = null;
                    }
                    else
                    {
                        button_TI3.BackgroundImage = Resources.bl_button;
                    }
                    break;
                default:
                    // Index 6 is reached only through default, so it must be checked here. Without
                    // this test, any unlisted index would repaint button_TI6.
                    if (no == 6)
                    {
                        if (vaule == 0)
                        {
                            button_TI6.BackgroundImage = null;
                        }
                        else
                        {
                            button_TI6.BackgroundImage = Resources.bl_button;
                        }
                    }
                    break;
                case 2:
                case 4:
                case 5:
                    break;
            }
        }

        /// <summary>
        /// Sets an input button's image by bit index 0 to 13. The mapping is offset: index 0 is
        /// button_IN4, 5 is button_IN9, 6 is button_INA and 13 is button_INH. An index outside 0 to
        /// 13 matches no case and changes nothing.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "<保留中>")]
        private void SetInButtopnColler(int no, ushort vaule)
        {
            switch (no)
            {
                case 0:
                    if (vaule == 0)
                    {
                        button_IN4.BackgroundImage = null;
                        break;
                    }
                    button_IN4.BackgroundImage = Resources.bl_button;
                    break;
                case 1:
                    if (vaule == 0)
                    {
                        button_IN5.BackgroundImage = null;
                        break;
                    }
                    button_IN5.BackgroundImage = Resources.bl_button;
                    break;
                case 2:
                    if (vaule == 0)
                    {
                        button_IN6.BackgroundImage = null;
                        break;
                    }
                    button_IN6.BackgroundImage = Resources.bl_button;
                    break;
                case 3:
                    if (vaule == 0)
                    {
                        button_IN7.BackgroundImage = null;
                        break;
                    }
                    button_IN7.BackgroundImage = Resources.bl_button;
                    break;
                case 4:
                    if (vaule == 0)
                    {
                        button_IN8.BackgroundImage = null;
                        break;
                    }
                    button_IN8.BackgroundImage = Resources.bl_button;
                    break;
                case 5:
                    if (vaule == 0)
                    {
                        button_IN9.BackgroundImage = null;
                        break;
                    }
                    button_IN9.BackgroundImage = Resources.bl_button;
                    break;
                case 6:
                    if (vaule == 0)
                    {
                        button_INA.BackgroundImage = null;
                        break;
                    }
                    button_INA.BackgroundImage = Resources.bl_button;
                    break;
                case 7:
                    if (vaule == 0)
                    {
                        button_INB.BackgroundImage = null;
                        break;
                    }
                    button_INB.BackgroundImage = Resources.bl_button;
                    break;
                case 8:
                    if (vaule == 0)
                    {
                        button_INC.BackgroundImage = null;
                        break;
                    }
                    button_INC.BackgroundImage = Resources.bl_button;
                    break;
                case 9:
                    if (vaule == 0)
                    {
                        button_IND.BackgroundImage = null;
                        break;
                    }
                    button_IND.BackgroundImage = Resources.bl_button;
                    break;
                case 10:
                    if (vaule == 0)
                    {
                        button_INE.BackgroundImage = null;
                        break;
                    }
                    button_INE.BackgroundImage = Resources.bl_button;
                    break;
                case 11:
                    if (vaule == 0)
                    {
                        button_INF.BackgroundImage = null;
                        break;
                    }
                    button_INF.BackgroundImage = Resources.bl_button;
                    break;
                case 12:
                    if (vaule == 0)
                    {
                        button_ING.BackgroundImage = null;
                        break;
                    }
                    button_ING.BackgroundImage = Resources.bl_button;
                    break;
                case 13:
                    if (vaule == 0)
                    {
                        button_INH.BackgroundImage = null;
                        break;
                    }
                    button_INH.BackgroundImage = Resources.bl_button;
                    break;
            }
        }

        /// <summary>
        /// Sets output button OUTn for index n from 0 to 9. A nonzero value shows bl_button and
        /// zero clears the image. Any other index is ignored.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "<保留中>")]
        private void SetOutButtopnColler(int no, ushort vaule)
        {
            switch (no)
            {
                case 0:
                    if (vaule == 0)
                    {
                        button_OUT0.BackgroundImage = null;
                        break;
                    }
                    button_OUT0.BackgroundImage = Resources.bl_button;
                    break;
                case 1:
                    if (vaule == 0)
                    {
                        button_OUT1.BackgroundImage = null;
                        break;
                    }
                    button_OUT1.BackgroundImage = Resources.bl_button;
                    break;
                case 2:
                    if (vaule == 0)
                    {
                        button_OUT2.BackgroundImage = null;
                        break;
                    }
                    button_OUT2.BackgroundImage = Resources.bl_button;
                    break;
                case 3:
                    if (vaule == 0)
                    {
                        button_OUT3.BackgroundImage = null;
                        break;
                    }
                    button_OUT3.BackgroundImage = Resources.bl_button;
                    break;
                case 4:
                    if (vaule == 0)
                    {
                        button_OUT4.BackgroundImage = null;
                        break;
                    }
                    button_OUT4.BackgroundImage = Resources.bl_button;
                    break;
                case 5:
                    if (vaule == 0)
                    {
                        button_OUT5.BackgroundImage = null;
                        break;
                    }
                    button_OUT5.BackgroundImage = Resources.bl_button;
                    break;
                case 6:
                    if (vaule == 0)
                    {
                        button_OUT6.BackgroundImage = null;
                        break;
                    }
                    button_OUT6.BackgroundImage = Resources.bl_button;
                    break;
                case 7:
                    if (vaule == 0)
                    {
                        button_OUT7.BackgroundImage = null;
                        break;
                    }
                    button_OUT7.BackgroundImage = Resources.bl_button;
                    break;
                case 8:
                    if (vaule == 0)
                    {
                        button_OUT8.BackgroundImage = null;
                        break;
                    }
                    button_OUT8.BackgroundImage = Resources.bl_button;
                    break;
                case 9:
                    if (vaule == 0)
                    {
                        button_OUT9.BackgroundImage = null;
                        break;
                    }
                    button_OUT9.BackgroundImage = Resources.bl_button;
                    break;
            }
        }

        /// <summary>
        /// Shared Click handler for all fourteen input buttons. It finds the bit by the control's
        /// Name, so renaming a button in the designer silently turns its clicks into no-ops. An
        /// unmatched name leaves num2 at 0, and num | 0 keeps the pattern unchanged.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1121:Assignments should not be made from within sub-expressions", Justification = "<保留中>")]
        private void button_IN0_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            int num = Dsub37in;
            int num2 = 0;
            switch (button.Name)
            {
                case "button_IN4":
                    num2 = 1;
                    break;
                case "button_IN5":
                    num2 = 2;
                    break;
                case "button_IN6":
                    num2 = 4;
                    break;
                case "button_IN7":
                    num2 = 8;
                    break;
                case "button_IN8":
                    num2 = 16;
                    break;
                case "button_IN9":
                    num2 = 32;
                    break;
                case "button_INA":
                    num2 = 64;
                    break;
                case "button_INB":
                    num2 = 128;
                    break;
                case "button_INC":
                    num2 = 256;
                    break;
                case "button_IND":
                    num2 = 512;
                    break;
                case "button_INE":
                    num2 = 1024;
                    break;
                case "button_INF":
                    num2 = 2048;
                    break;
                case "button_ING":
                    num2 = 4096;
                    break;
                case "button_INH":
                    num2 = 8192;
                    break;
            }
            // Flips one bit. If it is set it is cleared, otherwise it is set. For example, with
            // 0x0005, clicking button_IN5 (mask 2) gives 0x0007, and clicking button_IN4 (mask 1)
            // gives 0x0004.
            num = (((num & num2) != 0) ? (num & ~num2) : (num | num2));
            // The ushort cast keeps only the low 16 bits. The masks reach at most 8192, so a value
            // built from these clicks alone always fits.
            Dsub37in = (ushort)num;
        }

        private void Form_IO_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Ends the monitoring that the ticks requested. It runs however the form closes,
            // whether through OK, Escape or the title bar.
            f1.user.end_IOmonita_comand();
        }

        /// <summary>
        /// Disposing components also releases timer1, which was created in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and applies their layout and text from the form's resources. It
        /// wires every input button to button_IN0_Click, timer1 to timer1_Tick, and the form's Load
        /// and FormClosed events to start polling and end monitoring. The form is fixed-size,
        /// scales by DPI, and uses button_OK both as the close button and as the Escape target.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_IO));
            this.button_OK = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.button_OUT9 = new System.Windows.Forms.Button();
            this.button_OUT8 = new System.Windows.Forms.Button();
            this.button_OUT7 = new System.Windows.Forms.Button();
            this.button_OUT6 = new System.Windows.Forms.Button();
            this.button_OUT5 = new System.Windows.Forms.Button();
            this.button_OUT4 = new System.Windows.Forms.Button();
            this.button_OUT3 = new System.Windows.Forms.Button();
            this.button_OUT2 = new System.Windows.Forms.Button();
            this.button_OUT1 = new System.Windows.Forms.Button();
            this.button_OUT0 = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox_INCont = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.button_INH = new System.Windows.Forms.Button();
            this.button_ING = new System.Windows.Forms.Button();
            this.button_INF = new System.Windows.Forms.Button();
            this.button_INE = new System.Windows.Forms.Button();
            this.button_IND = new System.Windows.Forms.Button();
            this.button_INC = new System.Windows.Forms.Button();
            this.button_INB = new System.Windows.Forms.Button();
            this.button_INA = new System.Windows.Forms.Button();
            this.button_IN9 = new System.Windows.Forms.Button();
            this.button_IN8 = new System.Windows.Forms.Button();
            this.button_IN7 = new System.Windows.Forms.Button();
            this.button_IN6 = new System.Windows.Forms.Button();
            this.button_IN5 = new System.Windows.Forms.Button();
            this.button_IN4 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button_TI6 = new System.Windows.Forms.Button();
            this.button_TI3 = new System.Windows.Forms.Button();
            this.button_TI1 = new System.Windows.Forms.Button();
            this.button_TI0 = new System.Windows.Forms.Button();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            this.button_OK.Image = global::SketchBookSan.Properties.Resources.bl_button;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label4);
            this.groupBox11.Controls.Add(this.label3);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.label23);
            this.groupBox11.Controls.Add(this.button_OUT9);
            this.groupBox11.Controls.Add(this.button_OUT8);
            this.groupBox11.Controls.Add(this.button_OUT7);
            this.groupBox11.Controls.Add(this.button_OUT6);
            this.groupBox11.Controls.Add(this.button_OUT5);
            this.groupBox11.Controls.Add(this.button_OUT4);
            this.groupBox11.Controls.Add(this.button_OUT3);
            this.groupBox11.Controls.Add(this.button_OUT2);
            this.groupBox11.Controls.Add(this.button_OUT1);
            this.groupBox11.Controls.Add(this.button_OUT0);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // button_OUT9
            // 
            resources.ApplyResources(this.button_OUT9, "button_OUT9");
            this.button_OUT9.Name = "button_OUT9";
            this.button_OUT9.UseVisualStyleBackColor = true;
            // 
            // button_OUT8
            // 
            resources.ApplyResources(this.button_OUT8, "button_OUT8");
            this.button_OUT8.Name = "button_OUT8";
            this.button_OUT8.UseVisualStyleBackColor = true;
            // 
            // button_OUT7
            // 
            resources.ApplyResources(this.button_OUT7, "button_OUT7");
            this.button_OUT7.Name = "button_OUT7";
            this.button_OUT7.UseVisualStyleBackColor = true;
            // 
            // button_OUT6
            // 
            resources.ApplyResources(this.button_OUT6, "button_OUT6");
            this.button_OUT6.Name = "button_OUT6";
            this.button_OUT6.UseVisualStyleBackColor = true;
            // 
            // button_OUT5
            // 
            resources.ApplyResources(this.button_OUT5, "button_OUT5");
            this.button_OUT5.Name = "button_OUT5";
            this.button_OUT5.UseVisualStyleBackColor = true;
            // 
            // button_OUT4
            // 
            resources.ApplyResources(this.button_OUT4, "button_OUT4");
            this.button_OUT4.Name = "button_OUT4";
            this.button_OUT4.UseVisualStyleBackColor = true;
            // 
            // button_OUT3
            // 
            resources.ApplyResources(this.button_OUT3, "button_OUT3");
            this.button_OUT3.Name = "button_OUT3";
            this.button_OUT3.UseVisualStyleBackColor = true;
            // 
            // button_OUT2
            // 
            resources.ApplyResources(this.button_OUT2, "button_OUT2");
            this.button_OUT2.Name = "button_OUT2";
            this.button_OUT2.UseVisualStyleBackColor = true;
            // 
            // button_OUT1
            // 
            resources.ApplyResources(this.button_OUT1, "button_OUT1");
            this.button_OUT1.Name = "button_OUT1";
            this.button_OUT1.UseVisualStyleBackColor = true;
            // 
            // button_OUT0
            // 
            resources.ApplyResources(this.button_OUT0, "button_OUT0");
            this.button_OUT0.Name = "button_OUT0";
            this.button_OUT0.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox_INCont);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.label13);
            this.groupBox10.Controls.Add(this.label12);
            this.groupBox10.Controls.Add(this.label11);
            this.groupBox10.Controls.Add(this.label10);
            this.groupBox10.Controls.Add(this.button_INH);
            this.groupBox10.Controls.Add(this.button_ING);
            this.groupBox10.Controls.Add(this.button_INF);
            this.groupBox10.Controls.Add(this.button_INE);
            this.groupBox10.Controls.Add(this.button_IND);
            this.groupBox10.Controls.Add(this.button_INC);
            this.groupBox10.Controls.Add(this.button_INB);
            this.groupBox10.Controls.Add(this.button_INA);
            this.groupBox10.Controls.Add(this.button_IN9);
            this.groupBox10.Controls.Add(this.button_IN8);
            this.groupBox10.Controls.Add(this.button_IN7);
            this.groupBox10.Controls.Add(this.button_IN6);
            this.groupBox10.Controls.Add(this.button_IN5);
            this.groupBox10.Controls.Add(this.button_IN4);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // checkBox_INCont
            // 
            resources.ApplyResources(this.checkBox_INCont, "checkBox_INCont");
            this.checkBox_INCont.Name = "checkBox_INCont";
            this.checkBox_INCont.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // button_INH
            // 
            resources.ApplyResources(this.button_INH, "button_INH");
            this.button_INH.Name = "button_INH";
            this.button_INH.UseVisualStyleBackColor = true;
            this.button_INH.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_ING
            // 
            resources.ApplyResources(this.button_ING, "button_ING");
            this.button_ING.Name = "button_ING";
            this.button_ING.UseVisualStyleBackColor = true;
            this.button_ING.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_INF
            // 
            resources.ApplyResources(this.button_INF, "button_INF");
            this.button_INF.Name = "button_INF";
            this.button_INF.UseVisualStyleBackColor = true;
            this.button_INF.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_INE
            // 
            resources.ApplyResources(this.button_INE, "button_INE");
            this.button_INE.Name = "button_INE";
            this.button_INE.UseVisualStyleBackColor = true;
            this.button_INE.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IND
            // 
            resources.ApplyResources(this.button_IND, "button_IND");
            this.button_IND.Name = "button_IND";
            this.button_IND.UseVisualStyleBackColor = true;
            this.button_IND.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_INC
            // 
            resources.ApplyResources(this.button_INC, "button_INC");
            this.button_INC.Name = "button_INC";
            this.button_INC.UseVisualStyleBackColor = true;
            this.button_INC.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_INB
            // 
            resources.ApplyResources(this.button_INB, "button_INB");
            this.button_INB.Name = "button_INB";
            this.button_INB.UseVisualStyleBackColor = true;
            this.button_INB.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_INA
            // 
            resources.ApplyResources(this.button_INA, "button_INA");
            this.button_INA.Name = "button_INA";
            this.button_INA.UseVisualStyleBackColor = true;
            this.button_INA.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN9
            // 
            resources.ApplyResources(this.button_IN9, "button_IN9");
            this.button_IN9.Name = "button_IN9";
            this.button_IN9.UseVisualStyleBackColor = true;
            this.button_IN9.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN8
            // 
            resources.ApplyResources(this.button_IN8, "button_IN8");
            this.button_IN8.Name = "button_IN8";
            this.button_IN8.UseVisualStyleBackColor = true;
            this.button_IN8.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN7
            // 
            resources.ApplyResources(this.button_IN7, "button_IN7");
            this.button_IN7.Name = "button_IN7";
            this.button_IN7.UseVisualStyleBackColor = true;
            this.button_IN7.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN6
            // 
            resources.ApplyResources(this.button_IN6, "button_IN6");
            this.button_IN6.Name = "button_IN6";
            this.button_IN6.UseVisualStyleBackColor = true;
            this.button_IN6.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN5
            // 
            resources.ApplyResources(this.button_IN5, "button_IN5");
            this.button_IN5.Name = "button_IN5";
            this.button_IN5.UseVisualStyleBackColor = true;
            this.button_IN5.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // button_IN4
            // 
            resources.ApplyResources(this.button_IN4, "button_IN4");
            this.button_IN4.Name = "button_IN4";
            this.button_IN4.UseVisualStyleBackColor = true;
            this.button_IN4.Click += new System.EventHandler(this.button_IN0_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.button_TI6);
            this.groupBox1.Controls.Add(this.button_TI3);
            this.groupBox1.Controls.Add(this.button_TI1);
            this.groupBox1.Controls.Add(this.button_TI0);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // button_TI6
            // 
            resources.ApplyResources(this.button_TI6, "button_TI6");
            this.button_TI6.Name = "button_TI6";
            this.button_TI6.UseVisualStyleBackColor = true;
            // 
            // button_TI3
            // 
            resources.ApplyResources(this.button_TI3, "button_TI3");
            this.button_TI3.Name = "button_TI3";
            this.button_TI3.UseVisualStyleBackColor = true;
            // 
            // button_TI1
            // 
            resources.ApplyResources(this.button_TI1, "button_TI1");
            this.button_TI1.Name = "button_TI1";
            this.button_TI1.UseVisualStyleBackColor = true;
            // 
            // button_TI0
            // 
            resources.ApplyResources(this.button_TI0, "button_TI0");
            this.button_TI0.Name = "button_TI0";
            this.button_TI0.UseVisualStyleBackColor = true;
            // 
            // Form_IO
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_OK;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.groupBox10);
            this.Controls.Add(this.button_OK);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_IO";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_IO_FormClosed);
            this.Load += new System.EventHandler(this.Form_IO_Load);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
