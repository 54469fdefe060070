namespace SketchBookSan.UserForm
{
    partial class Form_Font_DownLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Font_DownLoad));
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.comboBox_FontName = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_MakeFontFolder = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox_DALDARIX = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_Chancel, "button_Chancel");
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.UseVisualStyleBackColor = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_OK, "button_OK");
            this.button_OK.Name = "button_OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // comboBox_FontName
            // 
            this.comboBox_FontName.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox_FontName, "comboBox_FontName");
            this.comboBox_FontName.Name = "comboBox_FontName";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_MakeFontFolder);
            this.groupBox1.Controls.Add(this.comboBox_FontName);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // button_MakeFontFolder
            // 
            resources.ApplyResources(this.button_MakeFontFolder, "button_MakeFontFolder");
            this.button_MakeFontFolder.Name = "button_MakeFontFolder";
            this.button_MakeFontFolder.UseVisualStyleBackColor = true;
            this.button_MakeFontFolder.Click += new System.EventHandler(this.button_MakeFontFolder_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox_DALDARIX);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // comboBox_DALDARIX
            // 
            this.comboBox_DALDARIX.AutoCompleteCustomSource.AddRange(new string[] {
            resources.GetString("comboBox_DALDARIX.AutoCompleteCustomSource"),
            resources.GetString("comboBox_DALDARIX.AutoCompleteCustomSource1"),
            resources.GetString("comboBox_DALDARIX.AutoCompleteCustomSource2")});
            this.comboBox_DALDARIX.FormattingEnabled = true;
            this.comboBox_DALDARIX.Items.AddRange(new object[] {
            resources.GetString("comboBox_DALDARIX.Items"),
            resources.GetString("comboBox_DALDARIX.Items1"),
            resources.GetString("comboBox_DALDARIX.Items2")});
            resources.ApplyResources(this.comboBox_DALDARIX, "comboBox_DALDARIX");
            this.comboBox_DALDARIX.Name = "comboBox_DALDARIX";
            // 
            // Form_Font_DownLoad
            // 
            this.AcceptButton = this.button_OK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.button_Chancel;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Font_DownLoad";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form_Font_DownLoad_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.ComboBox comboBox_FontName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_MakeFontFolder;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_DALDARIX;
    }
}
