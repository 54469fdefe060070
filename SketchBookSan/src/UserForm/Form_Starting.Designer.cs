namespace SketchBookSan.UserForm
{
    partial class Form_Starting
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
            this.label_Title = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_Starting = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_Title
            // 
            this.label_Title.Location = new System.Drawing.Point(20, 20);
            this.label_Title.Name = "label_Title";
            this.label_Title.Size = new System.Drawing.Size(360, 50);
            this.label_Title.Text = "SketchBookSan";
            this.label_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(20, 75);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(360, 24);
            this.label_Version.Text = "";
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Starting
            // 
            this.label_Starting.Location = new System.Drawing.Point(20, 105);
            this.label_Starting.Name = "label_Starting";
            this.label_Starting.Size = new System.Drawing.Size(360, 24);
            this.label_Starting.Text = "Starting...";
            this.label_Starting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form_Starting
            // 
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.label_Starting);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Shown += new System.EventHandler(this.Form_Starting_Shown);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Starting";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Starting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Label label_Starting;
    }
}
