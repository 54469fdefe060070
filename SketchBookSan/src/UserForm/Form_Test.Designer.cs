namespace SketchBookSan.UserForm
{
    partial class Form_Test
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_Status = new System.Windows.Forms.Label();
            this.button_TestMode = new System.Windows.Forms.Button();
            this.button_Nomal = new System.Windows.Forms.Button();
            this.button_Home = new System.Windows.Forms.Button();
            this.button_Led = new System.Windows.Forms.Button();
            this.button_LedEnd = new System.Windows.Forms.Button();
            this.button_IoOut = new System.Windows.Forms.Button();
            this.button_IoEnd = new System.Windows.Forms.Button();
            this.numericUpDown_Sole = new System.Windows.Forms.NumericUpDown();
            this.button_Sole = new System.Windows.Forms.Button();
            this.button_Close = new System.Windows.Forms.Button();
            this.timer_Status = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sole)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Status
            // 
            this.label_Status.AutoSize = true;
            this.label_Status.Location = new System.Drawing.Point(12, 12);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(320, 12);
            this.label_Status.TabIndex = 0;
            // 
            // button_TestMode
            // 
            this.button_TestMode.Location = new System.Drawing.Point(12, 36);
            this.button_TestMode.Name = "button_TestMode";
            this.button_TestMode.Size = new System.Drawing.Size(100, 30);
            this.button_TestMode.TabIndex = 1;
            this.button_TestMode.Text = "Test mode";
            this.button_TestMode.UseVisualStyleBackColor = true;
            this.button_TestMode.Click += new System.EventHandler(this.button_TestMode_Click);
            // 
            // button_Nomal
            // 
            this.button_Nomal.Location = new System.Drawing.Point(120, 36);
            this.button_Nomal.Name = "button_Nomal";
            this.button_Nomal.Size = new System.Drawing.Size(100, 30);
            this.button_Nomal.TabIndex = 2;
            this.button_Nomal.Text = "Normal";
            this.button_Nomal.UseVisualStyleBackColor = true;
            this.button_Nomal.Click += new System.EventHandler(this.button_Nomal_Click);
            // 
            // button_Home
            // 
            this.button_Home.Location = new System.Drawing.Point(228, 36);
            this.button_Home.Name = "button_Home";
            this.button_Home.Size = new System.Drawing.Size(100, 30);
            this.button_Home.TabIndex = 3;
            this.button_Home.Text = "Home";
            this.button_Home.UseVisualStyleBackColor = true;
            this.button_Home.Click += new System.EventHandler(this.button_Home_Click);
            // 
            // button_Led
            // 
            this.button_Led.Location = new System.Drawing.Point(12, 72);
            this.button_Led.Name = "button_Led";
            this.button_Led.Size = new System.Drawing.Size(100, 30);
            this.button_Led.TabIndex = 4;
            this.button_Led.Text = "LED";
            this.button_Led.UseVisualStyleBackColor = true;
            this.button_Led.Click += new System.EventHandler(this.button_Led_Click);
            // 
            // button_LedEnd
            // 
            this.button_LedEnd.Location = new System.Drawing.Point(120, 72);
            this.button_LedEnd.Name = "button_LedEnd";
            this.button_LedEnd.Size = new System.Drawing.Size(100, 30);
            this.button_LedEnd.TabIndex = 5;
            this.button_LedEnd.Text = "LED End";
            this.button_LedEnd.UseVisualStyleBackColor = true;
            this.button_LedEnd.Click += new System.EventHandler(this.button_LedEnd_Click);
            // 
            // button_IoOut
            // 
            this.button_IoOut.Location = new System.Drawing.Point(12, 108);
            this.button_IoOut.Name = "button_IoOut";
            this.button_IoOut.Size = new System.Drawing.Size(100, 30);
            this.button_IoOut.TabIndex = 6;
            this.button_IoOut.Text = "Output";
            this.button_IoOut.UseVisualStyleBackColor = true;
            this.button_IoOut.Click += new System.EventHandler(this.button_IoOut_Click);
            // 
            // button_IoEnd
            // 
            this.button_IoEnd.Location = new System.Drawing.Point(120, 108);
            this.button_IoEnd.Name = "button_IoEnd";
            this.button_IoEnd.Size = new System.Drawing.Size(100, 30);
            this.button_IoEnd.TabIndex = 7;
            this.button_IoEnd.Text = "Output End";
            this.button_IoEnd.UseVisualStyleBackColor = true;
            this.button_IoEnd.Click += new System.EventHandler(this.button_IoEnd_Click);
            // 
            // numericUpDown_Sole
            // 
            this.numericUpDown_Sole.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericUpDown_Sole.Location = new System.Drawing.Point(12, 150);
            this.numericUpDown_Sole.Name = "numericUpDown_Sole";
            this.numericUpDown_Sole.Size = new System.Drawing.Size(60, 25);
            this.numericUpDown_Sole.TabIndex = 8;
            // 
            // button_Sole
            // 
            this.button_Sole.Location = new System.Drawing.Point(80, 146);
            this.button_Sole.Name = "button_Sole";
            this.button_Sole.Size = new System.Drawing.Size(100, 30);
            this.button_Sole.TabIndex = 9;
            this.button_Sole.Text = "Solenoid";
            this.button_Sole.UseVisualStyleBackColor = true;
            this.button_Sole.Click += new System.EventHandler(this.button_Sole_Click);
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(232, 160);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(100, 30);
            this.button_Close.TabIndex = 10;
            this.button_Close.Text = "Close";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // timer_Status
            // 
            this.timer_Status.Interval = 500;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // Form_Test
            // 
            this.ClientSize = new System.Drawing.Size(344, 200);
            this.Controls.Add(this.label_Status);
            this.Controls.Add(this.button_TestMode);
            this.Controls.Add(this.button_Nomal);
            this.Controls.Add(this.button_Home);
            this.Controls.Add(this.button_Led);
            this.Controls.Add(this.button_LedEnd);
            this.Controls.Add(this.button_IoOut);
            this.Controls.Add(this.button_IoEnd);
            this.Controls.Add(this.numericUpDown_Sole);
            this.Controls.Add(this.button_Sole);
            this.Controls.Add(this.button_Close);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Test";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Test";
            this.Load += new System.EventHandler(this.Form_Test_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Sole)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Button button_TestMode;
        private System.Windows.Forms.Button button_Nomal;
        private System.Windows.Forms.Button button_Home;
        private System.Windows.Forms.Button button_Led;
        private System.Windows.Forms.Button button_LedEnd;
        private System.Windows.Forms.Button button_IoOut;
        private System.Windows.Forms.Button button_IoEnd;
        private System.Windows.Forms.NumericUpDown numericUpDown_Sole;
        private System.Windows.Forms.Button button_Sole;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Timer timer_Status;
    }
}
