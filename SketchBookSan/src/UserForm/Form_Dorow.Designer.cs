namespace SketchBookSan.UserForm
{
    partial class Form_Dorow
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
            this.pictureBox_View = new System.Windows.Forms.PictureBox();
            this.trackBar_Threshold = new System.Windows.Forms.TrackBar();
            this.label_Threshold = new System.Windows.Forms.Label();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // pictureBox_View
            // 
            this.pictureBox_View.Location = new System.Drawing.Point(20, 15);
            this.pictureBox_View.Name = "pictureBox_View";
            this.pictureBox_View.Size = new System.Drawing.Size(300, 300);
            this.pictureBox_View.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_View.BackColor = System.Drawing.Color.White;
            this.pictureBox_View.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // trackBar_Threshold
            // 
            this.trackBar_Threshold.Location = new System.Drawing.Point(20, 322);
            this.trackBar_Threshold.Name = "trackBar_Threshold";
            this.trackBar_Threshold.Size = new System.Drawing.Size(250, 45);
            this.trackBar_Threshold.TabIndex = 0;
            this.trackBar_Threshold.Maximum = 255;
            this.trackBar_Threshold.TickFrequency = 16;
            this.trackBar_Threshold.Value = 128;
            this.trackBar_Threshold.Scroll += new System.EventHandler(this.trackBar_Threshold_Scroll);
            // 
            // label_Threshold
            // 
            this.label_Threshold.Location = new System.Drawing.Point(280, 328);
            this.label_Threshold.Name = "label_Threshold";
            this.label_Threshold.Size = new System.Drawing.Size(40, 20);
            this.label_Threshold.Text = "128";
            // 
            // button_Open
            // 
            this.button_Open.Location = new System.Drawing.Point(20, 375);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(90, 32);
            this.button_Open.TabIndex = 1;
            this.button_Open.Text = "Open";
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(125, 375);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(90, 32);
            this.button_Save.TabIndex = 2;
            this.button_Save.Text = "Save";
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(230, 375);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(90, 32);
            this.button_Chancel.TabIndex = 3;
            this.button_Chancel.Text = "Close";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_Dorow
            // 
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(340, 420);
            this.Controls.Add(this.pictureBox_View);
            this.Controls.Add(this.trackBar_Threshold);
            this.Controls.Add(this.label_Threshold);
            this.Controls.Add(this.button_Open);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.button_Chancel);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Dorow_FormClosed);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Dorow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "BMP Converter";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox_View;
        private System.Windows.Forms.TrackBar trackBar_Threshold;
        private System.Windows.Forms.Label label_Threshold;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Chancel;
    }
}
