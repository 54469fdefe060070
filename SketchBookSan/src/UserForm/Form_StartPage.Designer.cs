namespace SketchBookSan.UserForm
{
    partial class Form_StartPage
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
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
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
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(95, 140);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 34);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "Start";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(205, 140);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(100, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Exit";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_StartPage
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.label_Title);
            this.Controls.Add(this.label_Version);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_StartPage";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "SketchBookSan";
            this.Load += new System.EventHandler(this.Form_StartPage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_Title;
        private System.Windows.Forms.Label label_Version;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
