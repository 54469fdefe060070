/*
 * Shows the current machine settings in a dialog: connection port, tool and head names, PC/MB
 * mode, option switches, head button and scaling mode. On Load it reads the owning form's
 * parameter text and hands it to set_dialogData, which splits the text into lines and comma
 * fields. The Load handler then turns those fields and the application settings into button
 * captions, in Japanese or English. set_dialogData has to run first, because the captions read
 * fields that only it fills. Only Cancel has a click handler here, so the other buttons act as
 * display fields.
 */
using System;

using System.Linq;
using System.Drawing;
using System.Windows.Forms;


namespace SketchBookSan.UserForm
{
    public class Form_MBInfomation : Form
    {
        /// <summary>
        /// Raw multi-line parameter text, copied from f1.user on Load and split on CRLF by
        /// set_dialogData.
        /// </summary>
        string parameter;
        /// <summary>
        /// Always 297 entries, padded with empty strings, so the fixed line indexes used below (1
        /// to 22) never go out of range when the text is shorter.
        /// </summary>
        string[] paraLine;

        //Line 1
        string[] _Name;
        string MbParam_Sw_Foot;
        string MbParam_Sw_BarCord;
        string MbParam_Sw_MbToll;
        string[] _P_Defo;

        string[] CalenderMonth;
        string[] CalenderYear;
        string[] CalenderDay;
        string[] CalenderShift;
        string[] para_RS232;
        string[] para_Rotary;



        string[] CalenderHour;

        string[,] Serial;
        string[] para_Pulse;
        
        string[] para_MotorDir;
        string[] para_HomeDir;
        string[] para_Length;
        
        string[] para_OrgPos;
        string[] para_LimitSWlogic;
        string[] para_Accel;
        string[] para_Velo;
        
        string[] para_StampPower;
        string[] para_StampTime;
        string[] para_StampSpeed;

        string MbParam_Ensyuu;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_Chancel;
        private System.Windows.Forms.Button button_Poart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ToolType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button_SoleNoid;
        private System.Windows.Forms.Button button_Ensyuu;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button_ModeSelection;
        private System.Windows.Forms.Button button_HeadButton;
        private System.Windows.Forms.Button button_Option;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_ModeSelection;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary>
        /// The constructor replaces this with the form passed in.
        /// </summary>
        private Form1 f1 = new Form1();

        String LanStartData = "" ;

        /// <summary>
        /// InitializeComponent runs before f1 is stored. That is fine because nothing reads f1
        /// until the Load event.
        /// </summary>
        public Form_MBInfomation(Form1 F1)
        {
            this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            InitializeComponent();
            f1 = F1;
            Serial = new string[256, 33];
            
        }

        private void button_Chancel_Click(object sender, EventArgs e)
        {
            // The designer also sets this button's DialogResult and makes it the CancelButton, so
            // pressing Esc closes the dialog the same way.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void Form_MBInfomation_Load(object sender, EventArgs e)
        {
            // This must come before set_dialogData, which splits this string; a null value would
            // throw there.
            parameter = f1.user.DALDARIX_parameter_Text ;
            set_dialogData();

            
            // ポート
            if (f1.user.ComimucationCheck())
            {
                button_Poart.Text = Properties.Settings.Default.SelectSrialport;

            }
            else
            {
                button_Poart.Text = "Off Line" ;


            }
            // 印鑑情報

            button_ToolType.Text = f1.userStamp._Name_tool;
            button_SoleNoid.Text = f1.userStamp._Name_HeadNo;

            // モード選択
            if(Properties.Settings.Default.SampMode == "PC")
            {
                // Only the exact setting "PC" gives PC Mode; any other value, including empty,
                // shows MB Mode.
                button_ModeSelection.Text = "PC Mode";
            }
            else
            {
                button_ModeSelection.Text = "MB Mode";

            }

            String temp = "" ;
            


            String Language = Properties.Settings.Default.Langage;
            // Any language value other than these four goes to the English branch.
            if(Language == "jp" || Language == "日本" || Language == "Japan" || Language == "Japanese")
            {
           
                // オプション
                temp = "";
                // Builds a comma-joined list: Foot "E" with BarCord "E" gives "FtSW , DirectBCD",
                // BarCord alone gives "DirectBCD", and neither gives the unused caption.
                if (MbParam_Sw_Foot == "E")
                {
                    temp = temp + "FtSW" ;
                }
                if (MbParam_Sw_BarCord == "E")
                {
                    if (temp == "")
                    {
                        temp = "DirectBCD";// "直バー" ;
                    }
                    else
                    {
                        temp = temp +" , DirectBCD";
                    }

                }
                if (temp == "")
                {
                    temp = "未使用";
                }
                button_Option.Text = temp;
   
                // 頭部ボタン
                if (MbParam_Sw_MbToll.Contains("E"))
                {
                    // Contains is used, so any field holding an "E" counts as enabled; the empty
                    // padding from set_dialogData shows as disabled.
                    button_HeadButton.Text = "有効";
                }
                else
                {
                    button_HeadButton.Text = "無効";

                }
   

                // 拡縮機能
                switch (MbParam_Ensyuu)
                {
                    case "R":
                        // Only the string "1" in the fourth rotary field selects Large. The
                        // built-in default record holds "0", so it shows Small.
                        if (para_Rotary[3] == "1") {
                            button_Ensyuu.Text = "Large";
                            break;
                        }   //30000/10000 = 3倍（大）　4000/10000　= 0.4倍（小）
                        else {
                            button_Ensyuu.Text = "Small";
                            break;
                        }
                    case "S":
                        button_Ensyuu.Text = "マニュアル";
                        break;
                    default:
                        button_Ensyuu.Text = "未使用";
                        break;
                }
            } else
            {
                // オプション
                temp = "";
                // Mirrors the Japanese branch with English captions; the logic is identical.
                if (MbParam_Sw_Foot == "E")
                {
                    temp = temp + "FtSW";
                }
                if (MbParam_Sw_BarCord == "E")
                {
                    if (temp == "")
                    {
                        temp = "DirectBCD";
                    }
                    else
                    {
                        temp = temp + " , DirectBCD";
                    }

                }
                if (temp == "")
                {
                    temp = "No Use";
                }
                button_Option.Text = temp;

                // 頭部ボタン
                if (MbParam_Sw_MbToll.Contains("E"))
                {
                    button_HeadButton.Text = "Enable";
                }
                else
                {
                    button_HeadButton.Text = "Disable";

                }


                // 拡縮機能
                switch (MbParam_Ensyuu)
                {
                    case "R":
                        if (para_Rotary[3] == "1") {
                            button_Ensyuu.Text = "Large";
                            break;
                        }//30000/10000 = 3倍（大）　4000/10000　= 0.4倍（小）
                        else {
                            button_Ensyuu.Text = "Small";
                            break;
                        }
                    case "S":
                        button_Ensyuu.Text = "Manual";
                        break;
                    default:
                        button_Ensyuu.Text = "No use";
                        break;
                }

            }




        }



        private void set_dialogData()
        {
            int loopMax = 0;
            String[] parameterLines = parameter.Split(new String[] { "\r\n" }, StringSplitOptions.None);
            paraLine = new String[297];
            // loopMax is the smaller of the two lengths. For example, with 10 input lines, 10 are
            // copied and the other 287 slots stay "".
            if (paraLine.Length < parameterLines.Length)
            {
                loopMax = paraLine.Length;
            }
            else
            {
                loopMax = parameterLines.Length;

            }


            for (int i = 0; i < paraLine.Length; i++)
            {
                paraLine[i] = "";

            }

            for (int i = 0; i < loopMax; i++)
            {
                paraLine[i] = parameterLines[i];
            }



            _Name = paraLine[1].Split(new char[] { ',' });
            // Pads short records so indexes 8 to 11 exist. For example, "A,B,C" has 3 fields, so 9
            // empty strings are appended.
            if (_Name.Length < 12)
            {
                _Name = _Name.Concat(Enumerable.Repeat("", 12 - _Name.Length)).ToArray();
            }

            MbParam_Sw_Foot = _Name[8];
            MbParam_Sw_BarCord = _Name[9];
            MbParam_Sw_MbToll = _Name[10];
            _ = _Name[11];



            // These lines are not padded. An empty line yields the one-element array [""], so
            // later code that indexes beyond 0 would throw.
            para_Pulse = paraLine[2].Split(new char[] { ',' });
            para_Length = paraLine[3].Split(new char[] { ',' });
            para_OrgPos = paraLine[4].Split(new char[] { ',' });
            para_MotorDir = paraLine[5].Split(new char[] { ',' });
            para_HomeDir = paraLine[6].Split(new char[] { ',' });
            para_Accel = paraLine[7].Split(new char[] { ',' });
            para_Velo = paraLine[8].Split(new char[] { ',' });
            para_LimitSWlogic = paraLine[9].Split(new char[] { ',' });

            para_StampPower = paraLine[11].Split(new char[] { ',' });
            para_StampTime = paraLine[13].Split(new char[] { ',' });
            para_StampSpeed = paraLine[14].Split(new char[] { ',' });

            _P_Defo = paraLine[15].Split(new char[] { ',' });


            CalenderShift = paraLine[20].Split(new char[] { ',' });// rireki

            para_RS232 = paraLine[21].Split(new char[] { ',' });

            para_Rotary = paraLine[22].Split(new char[] { ',' });// P7

            // Any field count other than 8 replaces the whole record with defaults. Its second
            // field is "D", so the scaling caption falls to the unused/No use default.
            if (para_Rotary.Length != 8)
            {
                para_Rotary = new string[8];
                para_Rotary[0] = "Rotary";
                para_Rotary[1] = "D";
                para_Rotary[2] = "L";

                para_Rotary[3] = "0";
                para_Rotary[4] = "30000";
                para_Rotary[5] = "10000";
                para_Rotary[6] = "1";
                para_Rotary[7] = "1000";
            }
 

            // Read only after the length check, so index 1 always exists here.
            MbParam_Ensyuu = para_Rotary[1];
        }

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization, as the
            // standard WinForms pattern does.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_MBInfomation));
            button_Chancel = new System.Windows.Forms.Button();
            button_Poart = new Button();
            label1 = new Label();
            button_ToolType = new Button();
            label2 = new Label();
            button_SoleNoid = new Button();
            button_Ensyuu = new Button();
            label3 = new Label();
            label4 = new Label();
            button5 = new Button();
            button_ModeSelection = new Button();
            button_HeadButton = new Button();
            button_Option = new Button();
            label5 = new Label();
            label6 = new Label();
            label_ModeSelection = new Label();
            label8 = new Label();
            bindingSource1 = new BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            //
            // button_Chancel
            //
            this.button_Chancel.BackgroundImage = Properties.Resources.bl_button;
            this.button_Chancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Chancel.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.button_Chancel, "button_Chancel");

            this.button_Chancel.Name = "button_Chancel";
            this.button_Chancel.UseVisualStyleBackColor = true;
            this.button_Chancel.Click += new System.EventHandler(this.button_Chancel_Click);
            //
            // button_Poart
            //
            resources.ApplyResources(button_Poart, "button_Poart");
            button_Poart.Name = "button_Poart";
            button_Poart.UseVisualStyleBackColor = true;
            //
            // label1
            //
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // button_ToolType
            //
            resources.ApplyResources(button_ToolType, "button_ToolType");
            button_ToolType.Name = "button_ToolType";
            button_ToolType.UseVisualStyleBackColor = true;
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // button_SoleNoid
            //
            resources.ApplyResources(button_SoleNoid, "button_SoleNoid");
            button_SoleNoid.Name = "button_SoleNoid";
            button_SoleNoid.UseVisualStyleBackColor = true;
            //
            // button_Ensyuu
            //
            resources.ApplyResources(button_Ensyuu, "button_Ensyuu");
            button_Ensyuu.Name = "button_Ensyuu";
            button_Ensyuu.UseVisualStyleBackColor = true;
            //
            // label3
            //
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            //
            // label4
            //
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            //
            // button5
            //
            resources.ApplyResources(button5, "button5");
            button5.Name = "button5";
            button5.UseVisualStyleBackColor = true;
            //
            // button_ModeSelection
            //
            resources.ApplyResources(button_ModeSelection, "button_ModeSelection");
            button_ModeSelection.Name = "button_ModeSelection";
            button_ModeSelection.UseVisualStyleBackColor = true;
            //
            // button_HeadButton
            //
            resources.ApplyResources(button_HeadButton, "button_HeadButton");
            button_HeadButton.Name = "button_HeadButton";
            button_HeadButton.UseVisualStyleBackColor = true;
            //
            // button_Option
            //
            resources.ApplyResources(button_Option, "button_Option");
            button_Option.Name = "button_Option";
            button_Option.UseVisualStyleBackColor = true;
            //
            // label5
            //
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            //
            // label6
            //
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            //
            // label_ModeSelection
            //
            resources.ApplyResources(label_ModeSelection, "label_ModeSelection");
            label_ModeSelection.Name = "label_ModeSelection";
            //
            // label8
            //
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            //
            // Form_MBInfomation
            //
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.button_Chancel;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            this.CancelButton = this.button_Chancel;

            this.Controls.Add(this.label8);
            this.Controls.Add(label4);
            this.Controls.Add(label_ModeSelection);
            this.Controls.Add(label2);
            this.Controls.Add(label6);
            this.Controls.Add(label3);
            this.Controls.Add(label5);
            this.Controls.Add(label1);
            this.Controls.Add(button_Option);
            this.Controls.Add(button_HeadButton);
            this.Controls.Add(button_Ensyuu);
            this.Controls.Add(button_ModeSelection);
            this.Controls.Add(button_SoleNoid);
            this.Controls.Add(button5);
            this.Controls.Add(button_ToolType);
            this.Controls.Add(button_Poart);
            this.Controls.Add(this.button_Chancel);

            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_MBInfomation";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.Form_MBInfomation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
