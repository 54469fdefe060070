namespace SketchBookSan.UserForm
{
    partial class Form_CMD_POS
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
            this.radioButton_BYP = new System.Windows.Forms.RadioButton();
            this.radioButton_byp = new System.Windows.Forms.RadioButton();
            this.label_Wait = new System.Windows.Forms.Label();
            this.textBox_Wait = new System.Windows.Forms.TextBox();
            this.label_Z = new System.Windows.Forms.Label();
            this.textBox_Z = new System.Windows.Forms.TextBox();
            this.label_ZUnit = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Chancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButton_BYP
            // 
            this.radioButton_BYP.Location = new System.Drawing.Point(20, 15);
            this.radioButton_BYP.Name = "radioButton_BYP";
            this.radioButton_BYP.Size = new System.Drawing.Size(100, 24);
            this.radioButton_BYP.TabIndex = 0;
            this.radioButton_BYP.Text = "BYP";
            // 
            // radioButton_byp
            // 
            this.radioButton_byp.Location = new System.Drawing.Point(130, 15);
            this.radioButton_byp.Name = "radioButton_byp";
            this.radioButton_byp.Size = new System.Drawing.Size(100, 24);
            this.radioButton_byp.TabIndex = 1;
            this.radioButton_byp.Text = "byp";
            // 
            // label_Wait
            // 
            this.label_Wait.Location = new System.Drawing.Point(20, 52);
            this.label_Wait.Name = "label_Wait";
            this.label_Wait.Size = new System.Drawing.Size(100, 20);
            this.label_Wait.Text = "Wait";
            // 
            // textBox_Wait
            // 
            this.textBox_Wait.Location = new System.Drawing.Point(130, 50);
            this.textBox_Wait.Name = "textBox_Wait";
            this.textBox_Wait.Size = new System.Drawing.Size(100, 22);
            this.textBox_Wait.TabIndex = 2;
            // 
            // label_Z
            // 
            this.label_Z.Location = new System.Drawing.Point(20, 84);
            this.label_Z.Name = "label_Z";
            this.label_Z.Size = new System.Drawing.Size(100, 20);
            this.label_Z.Text = "Z";
            // 
            // textBox_Z
            // 
            this.textBox_Z.Location = new System.Drawing.Point(130, 82);
            this.textBox_Z.Name = "textBox_Z";
            this.textBox_Z.Size = new System.Drawing.Size(100, 22);
            this.textBox_Z.TabIndex = 3;
            // 
            // label_ZUnit
            // 
            this.label_ZUnit.Location = new System.Drawing.Point(236, 84);
            this.label_ZUnit.Name = "label_ZUnit";
            this.label_ZUnit.Size = new System.Drawing.Size(40, 20);
            this.label_ZUnit.Text = "mm";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(40, 122);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(100, 30);
            this.button_OK.TabIndex = 4;
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Chancel
            // 
            this.button_Chancel.Location = new System.Drawing.Point(150, 122);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(100, 30);
            this.button_Chancel.TabIndex = 5;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // Form_CMD_POS
            // 
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Chancel;
            this.ClientSize = new System.Drawing.Size(290, 165);
            this.Controls.Add(this.radioButton_BYP);
            this.Controls.Add(this.radioButton_byp);
            this.Controls.Add(this.label_Wait);
            this.Controls.Add(this.textBox_Wait);
            this.Controls.Add(this.label_Z);
            this.Controls.Add(this.textBox_Z);
            this.Controls.Add(this.label_ZUnit);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Chancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CMD_POS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Position";
            this.Load += new System.EventHandler(this.Form_CMD_POS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButton_BYP;
        private System.Windows.Forms.RadioButton radioButton_byp;
        private System.Windows.Forms.Label label_Wait;
        private System.Windows.Forms.TextBox textBox_Wait;
        private System.Windows.Forms.Label label_Z;
        private System.Windows.Forms.TextBox textBox_Z;
        private System.Windows.Forms.Label label_ZUnit;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
    }
}
