namespace SketchBookSan.UserForm
{
    partial class Form_StampCounta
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Now = new System.Windows.Forms.Label();
            this.textBox_Counta = new System.Windows.Forms.TextBox();
            this.button_Set = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.AutoSize = true;
            this.label_Title.Location = new System.Drawing.Point(12, 16);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(60, 12);
            this.label_Title.TabIndex = 0;
            this.label_Title.Text = "Counter";
            // 
            // label_Now
            // 
            this.label_Now.AutoSize = true;
            this.label_Now.Location = new System.Drawing.Point(80, 16);
            this.label_Now.Name = "label_Now";
            this.label_Now.Size = new System.Drawing.Size(100, 12);
            this.label_Now.TabIndex = 1;
            // 
            // textBox_Counta
            // 
            this.textBox_Counta.Location = new System.Drawing.Point(12, 40);
            this.textBox_Counta.Name = "textBox_Counta";
            this.textBox_Counta.Size = new System.Drawing.Size(168, 25);
            this.textBox_Counta.TabIndex = 2;
            // 
            // button_Set
            // 
            this.button_Set.Location = new System.Drawing.Point(188, 38);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(70, 30);
            this.button_Set.TabIndex = 3;
            this.button_Set.Text = "Set";
            this.button_Set.UseVisualStyleBackColor = true;
            this.button_Set.Click += new System.EventHandler(this.button_Set_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Location = new System.Drawing.Point(264, 38);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(70, 30);
            this.button_Clear.TabIndex = 4;
            this.button_Clear.Text = "Clear";
            this.button_Clear.UseVisualStyleBackColor = true;
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(234, 80);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(100, 30);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_StampCounta
            // 
            this.ClientSize = new System.Drawing.Size(344, 120);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Now);
            this.Controls.Add(this.textBox_Counta);
            this.Controls.Add(this.button_Set);
            this.Controls.Add(this.button_Clear);
            this.Controls.Add(this.button_Cancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_StampCounta";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Stamp Counter";
            this.Load += new System.EventHandler(this.Form_StampCounta_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Now;
        private System.Windows.Forms.TextBox textBox_Counta;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.Button button_Cancel;
    }
}
