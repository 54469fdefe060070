using System.Windows.Forms;

using System.Drawing;


namespace SketchBookSan.UserForm
{
    partial class Form_Move_Jog2
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Move_Jog2));
            this.buttonDown = new System.Windows.Forms.Button();
            this.button_UP = new System.Windows.Forms.Button();
            this.button_Right = new System.Windows.Forms.Button();
            this.button_Left = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.textBox_x = new System.Windows.Forms.TextBox();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_Home = new System.Windows.Forms.Button();
            this.textBox_Pitch = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.button_OK = new System.Windows.Forms.Button();
            this.textBox_Speed = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxZ = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Z = new System.Windows.Forms.TextBox();
            this.button_zDown = new System.Windows.Forms.Button();
            this.button_zUp = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBoxZ.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonDown
            // 
            this.buttonDown.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            resources.ApplyResources(this.buttonDown, "buttonDown");
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.UseVisualStyleBackColor = true;
            this.buttonDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.buttonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_UP
            // 
            this.button_UP.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            resources.ApplyResources(this.button_UP, "button_UP");
            this.button_UP.Name = "button_UP";
            this.button_UP.UseVisualStyleBackColor = true;
            this.button_UP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_UP.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_Right
            // 
            this.button_Right.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_03;
            resources.ApplyResources(this.button_Right, "button_Right");
            this.button_Right.Name = "button_Right";
            this.button_Right.UseVisualStyleBackColor = true;
            this.button_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_Left
            // 
            this.button_Left.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_02;
            resources.ApplyResources(this.button_Left, "button_Left");
            this.button_Left.Name = "button_Left";
            this.button_Left.UseVisualStyleBackColor = true;
            this.button_Left.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_Left.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_Chancel
            // 
            resources.ApplyResources(this.button_Chancel, "button_Chancel");
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // textBox_x
            // 
            resources.ApplyResources(this.textBox_x, "textBox_x");
            this.textBox_x.Name = "textBox_x";
            this.textBox_x.ShortcutsEnabled = false;
            this.textBox_x.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_x_KeyDown);
            this.textBox_x.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_x_KeyPress);
            this.textBox_x.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_x_KeyUp);
            this.textBox_x.Leave += new System.EventHandler(this.textBox_x_Leave);
            // 
            // textBox_Y
            // 
            resources.ApplyResources(this.textBox_Y, "textBox_Y");
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.ShortcutsEnabled = false;
            this.textBox_Y.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_x_KeyDown);
            this.textBox_Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_x_KeyPress);
            this.textBox_Y.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_x_KeyUp);
            this.textBox_Y.Leave += new System.EventHandler(this.textBox_x_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // button_Home
            // 
            this.button_Home.BackgroundImage = global::SketchBookSan.Properties.Resources.icon07_WH_04;
            resources.ApplyResources(this.button_Home, "button_Home");
            this.button_Home.Name = "button_Home";
            this.button_Home.UseVisualStyleBackColor = true;
            this.button_Home.Click += new System.EventHandler(this.button_Home_Click);
            // 
            // textBox_Pitch
            // 
            resources.ApplyResources(this.textBox_Pitch, "textBox_Pitch");
            this.textBox_Pitch.Name = "textBox_Pitch";
            this.textBox_Pitch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_x_KeyPress);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // button_OK
            // 
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // textBox_Speed
            // 
            resources.ApplyResources(this.textBox_Speed, "textBox_Speed");
            this.textBox_Speed.Name = "textBox_Speed";
            this.textBox_Speed.ShortcutsEnabled = false;
            this.textBox_Speed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_x_KeyPress);
            this.textBox_Speed.Leave += new System.EventHandler(this.textBox_Speed_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox_Y);
            this.groupBox1.Controls.Add(this.textBox_Speed);
            this.groupBox1.Controls.Add(this.textBox_x);
            this.groupBox1.Controls.Add(this.buttonDown);
            this.groupBox1.Controls.Add(this.button_UP);
            this.groupBox1.Controls.Add(this.button_Right);
            this.groupBox1.Controls.Add(this.button_Left);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBoxZ
            // 
            this.groupBoxZ.Controls.Add(this.label3);
            this.groupBoxZ.Controls.Add(this.textBox_Z);
            this.groupBoxZ.Controls.Add(this.button_zDown);
            this.groupBoxZ.Controls.Add(this.button_zUp);
            resources.ApplyResources(this.groupBoxZ, "groupBoxZ");
            this.groupBoxZ.Name = "groupBoxZ";
            this.groupBoxZ.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textBox_Z
            // 
            resources.ApplyResources(this.textBox_Z, "textBox_Z");
            this.textBox_Z.Name = "textBox_Z";
            this.textBox_Z.ShortcutsEnabled = false;
            // 
            // button_zDown
            // 
            this.button_zDown.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            resources.ApplyResources(this.button_zDown, "button_zDown");
            this.button_zDown.Name = "button_zDown";
            this.button_zDown.UseVisualStyleBackColor = true;
            this.button_zDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_zDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // button_zUp
            // 
            this.button_zUp.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            resources.ApplyResources(this.button_zUp, "button_zUp");
            this.button_zUp.Name = "button_zUp";
            this.button_zUp.UseVisualStyleBackColor = true;
            this.button_zUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseDown);
            this.button_zUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_Left_MouseUp);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Form_Move_Jog2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Chancel;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBoxZ);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Home);
            this.Controls.Add(this.textBox_Pitch);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Move_Jog2";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form_Move_Jog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Move_Jog2_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxZ.ResumeLayout(false);
            this.groupBoxZ.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button button_Chancel;
        private Button button_Left;
        private Button button_Right;
        private Button button_UP;
        private Button buttonDown;
        private TextBox textBox_x;
        private TextBox textBox_Y;
        private Label label1;
        private Label label2;
        private Button button_Home;
        private TextBox textBox_Pitch;
        private bool FlagJog_or_PitchSelect = false;
        private int PitchSelectCounta = 0;
        private Timer timer1;
        private Button button_OK;
        private TextBox textBox_Speed;
        private Label label4;
        private GroupBox groupBox1;
        private GroupBox groupBoxZ;
        private Label label3;
        private TextBox textBox_Z;
        private Button button_zDown;
        private Button button_zUp;
        private char charKeyBuf;
        private Label label5;
    }
}
