namespace SketchBookSan.UserForm
{
    partial class Form_BarcodeViewMultiSelect
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button_Chancel = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Chancel
            // 
            this.button_Chancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            this.button_Chancel.Location = new System.Drawing.Point(14, 369);
            this.button_Chancel.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.Size = new System.Drawing.Size(125, 34);
            this.button_Chancel.TabIndex = 1;
            this.button_Chancel.Text = "Cancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Visible = false;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            // 
            // button_OK
            // 
            this.button_OK.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
            this.button_OK.ForeColor = System.Drawing.Color.White;
            this.button_OK.Location = new System.Drawing.Point(131, 454);
            this.button_OK.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(125, 34);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox1.Location = new System.Drawing.Point(59, 34);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(145, 38);
            this.comboBox1.TabIndex = 17;
            this.comboBox1.Text = "Not set";
            // 
            // comboBox2
            // 
            this.comboBox2.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox2.Location = new System.Drawing.Point(59, 78);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(145, 38);
            this.comboBox2.TabIndex = 17;
            this.comboBox2.Text = "Not set";
            // 
            // comboBox3
            // 
            this.comboBox3.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox3.Location = new System.Drawing.Point(59, 122);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(145, 38);
            this.comboBox3.TabIndex = 17;
            this.comboBox3.Text = "Not set";
            // 
            // comboBox4
            // 
            this.comboBox4.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox4.Location = new System.Drawing.Point(59, 166);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(145, 38);
            this.comboBox4.TabIndex = 17;
            this.comboBox4.Text = "Not set";
            // 
            // comboBox5
            // 
            this.comboBox5.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox5.Location = new System.Drawing.Point(59, 210);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(145, 38);
            this.comboBox5.TabIndex = 17;
            this.comboBox5.Text = "Not set";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox8);
            this.groupBox1.Controls.Add(this.comboBox7);
            this.groupBox1.Controls.Add(this.comboBox6);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Location = new System.Drawing.Point(14, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(242, 406);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Field No";
            // 
            // comboBox6
            // 
            this.comboBox6.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox6.Location = new System.Drawing.Point(59, 254);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(145, 38);
            this.comboBox6.TabIndex = 17;
            this.comboBox6.Text = "Not set";
            // 
            // comboBox7
            // 
            this.comboBox7.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox7.Location = new System.Drawing.Point(59, 298);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(145, 38);
            this.comboBox7.TabIndex = 17;
            this.comboBox7.Text = "Not set";
            // 
            // comboBox8
            // 
            this.comboBox8.Font = new System.Drawing.Font("MS UI Gothic", 15F);
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.comboBox8.Location = new System.Drawing.Point(59, 342);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(145, 38);
            this.comboBox8.TabIndex = 17;
            this.comboBox8.Text = "Not set";
            // 
            // Form_BarcodeViewMultiSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(275, 502);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Chancel);
            this.Controls.Add(this.button_OK);
            this.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.Name = "Form_BarcodeViewMultiSelect";
            this.Text = "Multiple Selection";
            this.Load += new System.EventHandler(this.Form_BarcodeViewMultiSelect_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Chancel;
        public string Data;

        private Form1 f1 = new Form1();
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox6;
    }
}
