namespace SketchBookSan.UserForm
{
    partial class Form_ChangeNumericalValue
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
            this.button_Chancel = new System.Windows.Forms.Button();
            this.textBox_Value = new System.Windows.Forms.TextBox();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_UP = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(68, 148);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(124, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Close";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Visible = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // textBox_Value
            // 
            this.textBox_Value.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBox_Value.Location = new System.Drawing.Point(54, 90);
            this.textBox_Value.Name = "textBox_Value";
            this.textBox_Value.Size = new System.Drawing.Size(152, 35);
            this.textBox_Value.TabIndex = 2;
            this.textBox_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Value_KeyPress);
            this.textBox_Value.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_Value_KeyUp);
            // 
            // button_Down
            // 
            this.button_Down.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_04;
            this.button_Down.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_Down.ForeColor = System.Drawing.Color.White;
            this.button_Down.Location = new System.Drawing.Point(255, 120);
            this.button_Down.Margin = new System.Windows.Forms.Padding(4);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(80, 80);
            this.button_Down.TabIndex = 3;
            this.button_Down.UseVisualStyleBackColor = true;
            this.button_Down.Click += new System.EventHandler(this.button_UP_Click);
            // 
            // button_UP
            // 
            this.button_UP.BackgroundImage = global::SketchBookSan.Properties.Resources.icon05_WH_01;
            this.button_UP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_UP.ForeColor = System.Drawing.Color.White;
            this.button_UP.Location = new System.Drawing.Point(255, 32);
            this.button_UP.Margin = new System.Windows.Forms.Padding(4);
            this.button_UP.Name = "button_UP";
            this.button_UP.Size = new System.Drawing.Size(80, 80);
            this.button_UP.TabIndex = 4;
            this.button_UP.UseVisualStyleBackColor = true;
            this.button_UP.Click += new System.EventHandler(this.button_UP_Click);
            // 
            // Form_ChangeNumericalValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(370, 225);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.textBox_Value);
            this.Controls.Add(this.button_UP);
            this.Controls.Add(this.button_Down);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ChangeNumericalValue";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_ChangeNumericalValue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.TextBox textBox_Value;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_UP;
    }
}
