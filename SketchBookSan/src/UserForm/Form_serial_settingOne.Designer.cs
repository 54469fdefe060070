namespace SketchBookSan.UserForm
{
    partial class Form_serial_settingOne
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_Min = new System.Windows.Forms.Label();
            this.textBox_Min = new System.Windows.Forms.TextBox();
            this.label_Max = new System.Windows.Forms.Label();
            this.textBox_Max = new System.Windows.Forms.TextBox();
            this.label_View = new System.Windows.Forms.Label();
            this.comboBox_View = new System.Windows.Forms.ComboBox();
            this.label_Repeat = new System.Windows.Forms.Label();
            this.numericUpDown_Repeat = new System.Windows.Forms.NumericUpDown();
            this.label_Skip = new System.Windows.Forms.Label();
            this.numericUpDown_Skip = new System.Windows.Forms.NumericUpDown();
            this.label_Reset = new System.Windows.Forms.Label();
            this.comboBox_Reset = new System.Windows.Forms.ComboBox();
            this.label_Time = new System.Windows.Forms.Label();
            this.textBox_Time = new System.Windows.Forms.TextBox();
            this.label_Now = new System.Windows.Forms.Label();
            this.textBox_Now = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Min
            // 
            this.label_Min.Location = new System.Drawing.Point(15, 18);
            this.label_Min.Name = "label_Min";
            this.label_Min.Size = new System.Drawing.Size(120, 20);
            this.label_Min.Text = "Start";
            // 
            // textBox_Min
            // 
            this.textBox_Min.Location = new System.Drawing.Point(140, 15);
            this.textBox_Min.Name = "textBox_Min";
            this.textBox_Min.Size = new System.Drawing.Size(150, 24);
            this.textBox_Min.TabIndex = 0;
            // 
            // label_Max
            // 
            this.label_Max.Location = new System.Drawing.Point(15, 50);
            this.label_Max.Name = "label_Max";
            this.label_Max.Size = new System.Drawing.Size(120, 20);
            this.label_Max.Text = "End";
            // 
            // textBox_Max
            // 
            this.textBox_Max.Location = new System.Drawing.Point(140, 47);
            this.textBox_Max.Name = "textBox_Max";
            this.textBox_Max.Size = new System.Drawing.Size(150, 24);
            this.textBox_Max.TabIndex = 1;
            // 
            // label_View
            // 
            this.label_View.Location = new System.Drawing.Point(15, 82);
            this.label_View.Name = "label_View";
            this.label_View.Size = new System.Drawing.Size(120, 20);
            this.label_View.Text = "Format";
            // 
            // comboBox_View
            // 
            this.comboBox_View.Location = new System.Drawing.Point(140, 79);
            this.comboBox_View.Name = "comboBox_View";
            this.comboBox_View.Size = new System.Drawing.Size(150, 24);
            this.comboBox_View.TabIndex = 2;
            this.comboBox_View.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_View.Items.AddRange(new object[] {"001", "__1", "1__", "ABC"});
            // 
            // label_Repeat
            // 
            this.label_Repeat.Location = new System.Drawing.Point(15, 114);
            this.label_Repeat.Name = "label_Repeat";
            this.label_Repeat.Size = new System.Drawing.Size(120, 20);
            this.label_Repeat.Text = "Repeat";
            // 
            // numericUpDown_Repeat
            // 
            this.numericUpDown_Repeat.Location = new System.Drawing.Point(140, 111);
            this.numericUpDown_Repeat.Name = "numericUpDown_Repeat";
            this.numericUpDown_Repeat.Size = new System.Drawing.Size(150, 24);
            this.numericUpDown_Repeat.TabIndex = 3;
            this.numericUpDown_Repeat.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_Repeat.Maximum = new decimal(new int[] {20, 0, 0, 0});
            // 
            // label_Skip
            // 
            this.label_Skip.Location = new System.Drawing.Point(15, 146);
            this.label_Skip.Name = "label_Skip";
            this.label_Skip.Size = new System.Drawing.Size(120, 20);
            this.label_Skip.Text = "Step";
            // 
            // numericUpDown_Skip
            // 
            this.numericUpDown_Skip.Location = new System.Drawing.Point(140, 143);
            this.numericUpDown_Skip.Name = "numericUpDown_Skip";
            this.numericUpDown_Skip.Size = new System.Drawing.Size(150, 24);
            this.numericUpDown_Skip.TabIndex = 4;
            this.numericUpDown_Skip.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown_Skip.Maximum = new decimal(new int[] {10, 0, 0, 0});
            // 
            // label_Reset
            // 
            this.label_Reset.Location = new System.Drawing.Point(15, 178);
            this.label_Reset.Name = "label_Reset";
            this.label_Reset.Size = new System.Drawing.Size(120, 20);
            this.label_Reset.Text = "Reset";
            // 
            // comboBox_Reset
            // 
            this.comboBox_Reset.Location = new System.Drawing.Point(140, 175);
            this.comboBox_Reset.Name = "comboBox_Reset";
            this.comboBox_Reset.Size = new System.Drawing.Size(150, 24);
            this.comboBox_Reset.TabIndex = 5;
            this.comboBox_Reset.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Reset.Items.AddRange(new object[] {"MAX", "DAY", "WEEK", "MONTH", "YEAR", "TIME", "SHIFT", "STOP"});
            // 
            // label_Time
            // 
            this.label_Time.Location = new System.Drawing.Point(15, 210);
            this.label_Time.Name = "label_Time";
            this.label_Time.Size = new System.Drawing.Size(120, 20);
            this.label_Time.Text = "Reset time";
            // 
            // textBox_Time
            // 
            this.textBox_Time.Location = new System.Drawing.Point(140, 207);
            this.textBox_Time.Name = "textBox_Time";
            this.textBox_Time.Size = new System.Drawing.Size(150, 24);
            this.textBox_Time.TabIndex = 6;
            // 
            // label_Now
            // 
            this.label_Now.Location = new System.Drawing.Point(15, 242);
            this.label_Now.Name = "label_Now";
            this.label_Now.Size = new System.Drawing.Size(120, 20);
            this.label_Now.Text = "Present value";
            // 
            // textBox_Now
            // 
            this.textBox_Now.Location = new System.Drawing.Point(140, 239);
            this.textBox_Now.Name = "textBox_Now";
            this.textBox_Now.Size = new System.Drawing.Size(150, 24);
            this.textBox_Now.TabIndex = 7;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(50, 279);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(90, 30);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(150, 279);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 30);
            this.button_Chancel.TabIndex = 9;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_serial_settingOne
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(310, 321);
            this.Controls.Add(this.label_Min);
            this.Controls.Add(this.textBox_Min);
            this.Controls.Add(this.label_Max);
            this.Controls.Add(this.textBox_Max);
            this.Controls.Add(this.label_View);
            this.Controls.Add(this.comboBox_View);
            this.Controls.Add(this.label_Repeat);
            this.Controls.Add(this.numericUpDown_Repeat);
            this.Controls.Add(this.label_Skip);
            this.Controls.Add(this.numericUpDown_Skip);
            this.Controls.Add(this.label_Reset);
            this.Controls.Add(this.comboBox_Reset);
            this.Controls.Add(this.label_Time);
            this.Controls.Add(this.textBox_Time);
            this.Controls.Add(this.label_Now);
            this.Controls.Add(this.textBox_Now);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_serial_settingOne";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Serial";
            this.Load += new System.EventHandler(this.Form_serial_settingOne_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_Min;
        private System.Windows.Forms.TextBox textBox_Min;
        private System.Windows.Forms.Label label_Max;
        private System.Windows.Forms.TextBox textBox_Max;
        private System.Windows.Forms.Label label_View;
        private System.Windows.Forms.ComboBox comboBox_View;
        private System.Windows.Forms.Label label_Repeat;
        private System.Windows.Forms.NumericUpDown numericUpDown_Repeat;
        private System.Windows.Forms.Label label_Skip;
        private System.Windows.Forms.NumericUpDown numericUpDown_Skip;
        private System.Windows.Forms.Label label_Reset;
        private System.Windows.Forms.ComboBox comboBox_Reset;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.TextBox textBox_Time;
        private System.Windows.Forms.Label label_Now;
        private System.Windows.Forms.TextBox textBox_Now;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
