namespace SketchBookSan.UserForm
{
    partial class Form_ChangeNumericalMark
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
            this.button_Clear = new System.Windows.Forms.Button();
            this.buttonAllcheck = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(166, 62);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(124, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Close";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Visible = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Clear.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.button_Clear.ForeColor = System.Drawing.Color.White;
            this.button_Clear.Location = new System.Drawing.Point(34, 20);
            this.button_Clear.Margin = new System.Windows.Forms.Padding(4);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(124, 34);
            this.button_Clear.TabIndex = 5;
            this.button_Clear.Text = "Clear all";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.buttonAllcheck_Click);
            // 
            // buttonAllcheck
            // 
            this.buttonAllcheck.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.buttonAllcheck.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonAllcheck.ForeColor = System.Drawing.Color.White;
            this.buttonAllcheck.Location = new System.Drawing.Point(195, 20);
            this.buttonAllcheck.Margin = new System.Windows.Forms.Padding(4);
            this.buttonAllcheck.Name = "buttonAllcheck";
            this.buttonAllcheck.Size = new System.Drawing.Size(124, 34);
            this.buttonAllcheck.TabIndex = 5;
            this.buttonAllcheck.Text = "Check all";
            this.buttonAllcheck.UseVisualStyleBackColor = true;
            this.buttonAllcheck.Click += new System.EventHandler(this.buttonAllcheck_Click);
            // 
            // Form_ChangeNumericalMark
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(372, 86);
            this.Controls.Add(this.buttonAllcheck);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Chancel);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ChangeNumericalMark";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form_ChangeNumericalValue_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button buttonAllcheck;
    }
}
