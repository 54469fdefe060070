/*
 * A maintenance dialog for a device that the owner form's user object talks to. While the link is
 * up, a 200 ms timer polls the device for its version record and enables the settings groups. It
 * also copies the comma-separated reply fields into the counter labels, the limit text box and the
 * option radio buttons. The OK and update buttons send the solenoid limit back to the device; OK
 * also sends the option bits that MakeOnBit builds. MonitaDisable pauses polling during a send or
 * a confirmation. SettingDataUpdateEnable counts how many more ticks may overwrite the editable
 * controls from the reply, so the user's edits stay once it reaches zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using SketchBookSan.UserTool;
using SketchBookSan.Properties;

namespace SketchBookSan.UserForm
{
	public class Form_Maintenance : Form
	{
		/// <summary>
		/// Letters typed since the last reset. Being static, it is shared by every instance and by
		/// every form wired to the key handler. It is compared only when C or V arrives.
		/// </summary>
		public static string sHideModeCheck = "";

		/// <summary>
		/// The owner form; every device call goes through its user member.
		/// </summary>
		private Form1 f1;

		/// <summary>
		/// Option bits: bit 0 set means the MakeERR choice and bit 1 set means messageYes.
		/// timer1_Tick assigns bit 0 of reply field 7 here, and MakeOnBit later sets or clears bits
		/// 0 and 1 on top of whatever value is held.
		/// </summary>
		private uint OptBit;

		/// <summary>
		/// The number of remaining timer ticks that may overwrite the limit text box and radio
		/// buttons from the device reply. It is set to 10 on load and after each send, which at the
		/// 200 ms interval is about two seconds of refresh. At zero the controls keep the user's
		/// edits.
		/// </summary>
		private int SettingDataUpdateEnable;

		/// <summary>
		/// When true, timer1_Tick skips get_Ver and leaves the control enabling alone. Windows
		/// Forms timer ticks are dispatched by the message loop that MessageBox.Show runs, so ticks
		/// keep arriving while a confirmation is open.
		/// </summary>
		private bool MonitaDisable;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Button button_OK;

		private System.Windows.Forms.Timer timer1;

		private System.Windows.Forms.Label label_solenoido;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.TextBox textBox_SorenoidoLImitNum;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.RadioButton radioButton_messageNo;

		private System.Windows.Forms.RadioButton radioButton_messageYes;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.GroupBox groupBox3;

		private System.Windows.Forms.RadioButton radioButton_MakeERR;

		private System.Windows.Forms.RadioButton radioButton_Continu;

		private System.Windows.Forms.Button button1;

		private System.Windows.Forms.Button button_Update_LimitNumber;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.Label label_characterOdd;

		private System.Windows.Forms.Button button_USBBarcodeSTA;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Button button_Cancel;

		private System.Windows.Forms.Label label_SolenoidOdd;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label_Solenoid;

		private System.Windows.Forms.Label label6;

		public Form_Maintenance(Form1 F1)
		{
			string tmp = this.Text;
			this.Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
			this.Text = tmp;

			this.InitializeComponent();

			// Assigned before any tick can use it, since ticks come from the message loop and the
			// constructor doesn't run that loop.
			this.f1 = F1;
		}

		private static readonly float DpiScale = new System.Windows.Forms.Form().CreateGraphics().DpiX / 96f;

		private void button_OK_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.f1.user.ComimucationCheck())
				{
					this.MonitaDisable = true;
					this.SettingDataUpdateEnable = 10;
					this.MakeOnBit();
					long num = long.Parse(this.textBox_SorenoidoLImitNum.Text);
					if (4294967295L < num)
					{
						num = 4294967295L;
					}
					string text = "@@setsorelimit" + num.ToString("X8") + "," + this.OptBit.ToString("X8") + "\r\n";
					this.f1.user.SendText(text);
				}
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
			catch
			{
				base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
			base.Close();
			this.MonitaDisable = false;
		}

		private void send_OtionBit()
		{
			this.MakeOnBit();
			if (this.f1.user.ComimucationCheck())
			{
				this.MonitaDisable = true;
				this.f1.user.SetOptionBit(this.OptBit.ToString("X8"));
				this.SettingDataUpdateEnable = 3;
				this.MonitaDisable = false;
			}
		}

		/// <summary>
		/// Turns the radio buttons into OptBit bits 1 and 0. Choosing messageNo clears bit 1 and
		/// also forces the Continu choice, so bit 0 ends up cleared too. For example, messageYes
		/// with MakeERR yields 3, while messageNo yields 0 in both bits.
		/// </summary>
		private void MakeOnBit()
		{
			if (this.radioButton_messageNo.Checked)
			{
				// 4294967293u has every bit set except bit 1, so only that bit is cleared.
				this.OptBit &= 4294967293u;
				this.radioButton_MakeERR.Checked = false;
				this.radioButton_Continu.Checked = true;
			}
			else
			{
				this.OptBit |= 2u;
			}
			if (this.radioButton_Continu.Checked)
			{
				// 4294967294u has every bit set except bit 0, so only that bit is cleared.
				this.OptBit &= 4294967294u;
				return;
			}
			this.OptBit |= 1u;
		}

		/// <summary>
		/// Groups are enabled while the link is up. groupBox3 and the limit controls are enabled
		/// only when messageYes is checked, and everything is disabled when the link is down.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (this.f1.user.ComimucationCheck())
			{
				if (!this.MonitaDisable)
				{
					this.f1.user.get_Ver();
					this.groupBox1.Enabled = true;
					this.groupBox2.Enabled = true;
					if (this.radioButton_messageYes.Checked)
					{
						this.groupBox3.Enabled = true;
						this.textBox_SorenoidoLImitNum.Enabled = true;
						this.button_Update_LimitNumber.Enabled = true;
					}
					else
					{
						this.groupBox3.Enabled = false;
						this.textBox_SorenoidoLImitNum.Enabled = false;
						this.button_Update_LimitNumber.Enabled = false;
					}
				}
			}
			else
			{
				this.groupBox1.Enabled = false;
				this.groupBox2.Enabled = false;
				this.groupBox3.Enabled = false;
			}
			// An empty string means there is no reply waiting to be shown.
			if (this.f1.user.DALDARIX_Version_Text != "")
			{
				string[] array = this.f1.user.DALDARIX_Version_Text.Split(new char[] { ',' });
				// A reply with 20 or more fields is discarded and the stored text cleared.
				// Splitting the empty string leaves one field, so the block below is skipped.
				if (20 <= array.Length)
				{
					this.f1.user.DALDARIX_Version_Text = "";
					array = "".Split(new char[] { ',' });
				}
				// Fields are hex, and each label shows the decimal value. Fields 4, 8 and 10 sit
				// in try blocks, so a shorter reply blanks those labels. With exactly 4 fields,
				// index 4 is out of range and label_solenoido goes empty.
				if (4 <= array.Length)
				{
					uint value = uint.Parse(array[3], System.Globalization.NumberStyles.HexNumber);
					this.label_characterOdd.Text = value.ToString();
					//Solenoid
					try
					{
						uint value2 = uint.Parse(array[8], System.Globalization.NumberStyles.HexNumber);
						this.label_Solenoid.Text = value2.ToString();
					}
					catch
					{
						this.label_Solenoid.Text = "";
					}
					//SolenoidOdd
					try
					{
						uint value3 = uint.Parse(array[10], System.Globalization.NumberStyles.HexNumber);
						this.label_SolenoidOdd.Text = value3.ToString();
					}
					catch
					{
						this.label_SolenoidOdd.Text = "";
					}

					try
					{
						uint num = uint.Parse(array[4], System.Globalization.NumberStyles.HexNumber);
						this.label_solenoido.Text = num.ToString();
					}
					catch
					{
						this.label_solenoido.Text = "";
					}
					// Field 5 is the stored limit, and field 6 holds option bits in the same
					// layout MakeOnBit builds. An unreadable field counts as 0, which gives limit
					// 0, Continu and messageNo.
					if (this.SettingDataUpdateEnable != 0)
					{
						this.SettingDataUpdateEnable--;
						uint value4 = 0;
						try
						{
							value4 = uint.Parse(array[5], System.Globalization.NumberStyles.HexNumber);
						}
						catch
						{
						}
						this.textBox_SorenoidoLImitNum.Text = value4.ToString();
						uint num2 = 0;
						try
						{
							num2 = uint.Parse(array[6], System.Globalization.NumberStyles.HexNumber);
						}
						catch
						{
						}
						if ((num2 & 1u) == 0u)
						{
							this.radioButton_Continu.Checked = true;
							this.radioButton_MakeERR.Checked = false;
						}
						else
						{
							this.radioButton_Continu.Checked = false;
							this.radioButton_MakeERR.Checked = true;
						}
						if ((num2 & 2u) == 0u)
						{
							this.radioButton_messageNo.Checked = true;
							this.radioButton_messageYes.Checked = false;
						}
						else
						{
							this.radioButton_messageNo.Checked = false;
							this.radioButton_messageYes.Checked = true;
						}
					}
					try
					{
						uint num3 = 0;
						try
						{
							num3 = uint.Parse(array[7], System.Globalization.NumberStyles.HexNumber);
						}
						catch
						{
						}
						// Only bit 0 of field 7 is kept; it decides whether the USB barcode button
						// shows as working.
						this.OptBit = (num3 & 1u);
						if (this.OptBit == 0u)
						{
							this.button_USBBarcodeSTA.BackgroundImage = null;
							this.button_USBBarcodeSTA.Enabled = false;
							this.button_USBBarcodeSTA.Text = "--";
						}
						else
						{
							this.button_USBBarcodeSTA.BackgroundImage =  Properties.Resources.bl_button;
							this.button_USBBarcodeSTA.Enabled = true;
							this.button_USBBarcodeSTA.Text = "Working";
						}
					}
					catch
					{
						this.button_USBBarcodeSTA.BackgroundImage = null;
						this.button_USBBarcodeSTA.Enabled = false;
						this.button_USBBarcodeSTA.Text = "";
					}
				}
			}
			if (this.f1.user.DALDARIX_HardWareParameter_Text != "")
			{
				string text = this.f1.user.DALDARIX_HardWareParameter_Text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None)[1];
				string[] array2 = text.Split(new char[] { ',' });
			}
			System.Version version = Assembly.GetExecutingAssembly().GetName().Version;
		}
		private void label_Date_Click(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Opens the refresh window so the first replies fill the editable controls.
		/// </summary>
		private void Form_Infometion_Load(object sender, EventArgs e)
		{
			this.SettingDataUpdateEnable = 10;
		}
		/// <summary>
		/// KeyPreview is set, so these keys reach the form even when a child control has focus. Any
		/// key outside A to E and V clears the typed sequence. The Information window
		/// (Form_Infometion) takes its keys here too.
		/// </summary>
		internal static void Form_Infometion_KeyDown(object sender, KeyEventArgs e)
		{
			// e.KeyData includes modifiers, so Shift+A doesn't match Keys.A and clears the buffer.
			// The buffer resets after every C or V, matched or not, so only exactly ABC or DEV
			// typed since the last reset counts; AABC fails and clears. ABC toggles OperationUser
			// and clears OperationMente, while DEV sets both. Each saves the settings and shows a
			// message from User.MESS_Comment.
			switch (e.KeyData)
			{
				case Keys.A://0x0041
					   sHideModeCheck = (sHideModeCheck + "A");
					break;
				case Keys.B://0x0042
					   sHideModeCheck = (sHideModeCheck + "B");
					break;
				case Keys.C://0x0043
					   sHideModeCheck = (sHideModeCheck + "C");
					if (sHideModeCheck == "ABC")
					{
						if (!Properties.Settings.Default.OperationUser)
						{
							Properties.Settings.Default.OperationUser = true;
							Properties.Settings.Default.OperationMente = false;
							Properties.Settings.Default.Save();
							MessageBox.Show(User.MESS_Comment[23]);
					}
						else
						{
							Properties.Settings.Default.OperationUser = false;
							Properties.Settings.Default.OperationMente = false;
							Properties.Settings.Default.Save();
							MessageBox.Show(User.MESS_Comment[24]);
						}
				}
					sHideModeCheck = "";
					break;
				case Keys.D://0x0044
					   sHideModeCheck = (sHideModeCheck + "D");
					break;
				case Keys.E://0x0045
					   sHideModeCheck = (sHideModeCheck + "E");
					break;
				case Keys.V://0x0056
					   sHideModeCheck = (sHideModeCheck + "V");
					if (sHideModeCheck == "DEV")
					{
						Properties.Settings.Default.OperationUser = true;
						Properties.Settings.Default.OperationMente = true;
						Properties.Settings.Default.Save();
						MessageBox.Show(User.MESS_Comment[25]);
					}
					sHideModeCheck = "";
					break;
				default:
					sHideModeCheck = "";
					break;
			}
		}
		/// <summary>
		/// Asks for confirmation, then has the device clear its solenoid counter. MonitaDisable
		/// stays set while the message box is open, so polling pauses.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (this.f1.user.ComimucationCheck())
			{
				this.MonitaDisable = true;
				DialogResult dialogResult = MessageBox.Show(User.MESS_Comment[87], "information", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (dialogResult == System.Windows.Forms.DialogResult.OK)
				{
					this.f1.user.ClearSolrnoidoCounta();
				}
				this.MonitaDisable = false;
			}
		}
		/// <summary>
		/// Sends only the limit, clamped to 4294967295 and written as eight hex digits. It then
		/// reopens the refresh window so the box shows the value the device reports. A parse
		/// failure, such as an empty box, sends nothing and shows no message.
		/// </summary>
		private void button_Update_LimitNumber_Click(object sender, EventArgs e)
		{
			if (this.f1.user.ComimucationCheck())
			{
				this.MonitaDisable = true;
				DialogResult dialogResult = MessageBox.Show(User.MESS_Comment[89], "information", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if (dialogResult == System.Windows.Forms.DialogResult.OK)
				{
					try
					{
						long num = long.Parse(this.textBox_SorenoidoLImitNum.Text);
						if (4294967295L < num)
						{
							num = 4294967295L;
						}
						this.f1.user.SetSorenoidoLimit(num.ToString("X8"));
						this.SettingDataUpdateEnable = 10;
					}
					catch
					{
					}
				}
				this.MonitaDisable = false;
			}
		}
		/// <summary>
		/// Swallows every typed character except the digits 0 to 9 and backspace.
		/// </summary>
		private void textBox_SorenoidoLImitNum_KeyPress(object sender, KeyPressEventArgs e)
		{
			if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != '\b')
			{
				e.Handled = true;
			}
		}
		private void label1_Click(object sender, EventArgs e)
		{
		}
		private void radioButton_messageYes_CheckedChanged(object sender, EventArgs e)
		{
		}
		private void radioButton_Continu_MouseLeave(object sender, EventArgs e)
		{
		}
		private void button_Cancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Disposing the designer container also disposes timer1, which was created inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				 this.components.Dispose();
			}
			base.Dispose(disposing);
		}
				/// <summary>
				/// Designer layout: timer1 starts enabled at 200 ms, and KeyPreview routes keys to
				/// the static key handler. The Cancel button is both the form's CancelButton and a
				/// DialogResult.Cancel button.
				/// </summary>
				private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Maintenance));
			this.label_solenoido = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.button_OK = new System.Windows.Forms.Button();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.textBox_SorenoidoLImitNum = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label_Solenoid = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label_SolenoidOdd = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label_characterOdd = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.button_Update_LimitNumber = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButton_messageNo = new System.Windows.Forms.RadioButton();
			this.radioButton_messageYes = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton_MakeERR = new System.Windows.Forms.RadioButton();
			this.radioButton_Continu = new System.Windows.Forms.RadioButton();
			this.button_USBBarcodeSTA = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_solenoido
			// 
			resources.ApplyResources(this.label_solenoido, "label_solenoido");
			this.label_solenoido.Name = "label_solenoido";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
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
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 200;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			this.label1.Click += new System.EventHandler(this.label1_Click);
			// 
			// textBox_SorenoidoLImitNum
			// 
			resources.ApplyResources(this.textBox_SorenoidoLImitNum, "textBox_SorenoidoLImitNum");
			this.textBox_SorenoidoLImitNum.Name = "textBox_SorenoidoLImitNum";
			this.textBox_SorenoidoLImitNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_SorenoidoLImitNum_KeyPress);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label_Solenoid);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label_SolenoidOdd);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label_characterOdd);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.button_Update_LimitNumber);
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.textBox_SorenoidoLImitNum);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label_solenoido);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label_Solenoid
			// 
			resources.ApplyResources(this.label_Solenoid, "label_Solenoid");
			this.label_Solenoid.Name = "label_Solenoid";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label_SolenoidOdd
			// 
			resources.ApplyResources(this.label_SolenoidOdd, "label_SolenoidOdd");
			this.label_SolenoidOdd.Name = "label_SolenoidOdd";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// label_characterOdd
			// 
			resources.ApplyResources(this.label_characterOdd, "label_characterOdd");
			this.label_characterOdd.Name = "label_characterOdd";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// button_Update_LimitNumber
			// 
			this.button_Update_LimitNumber.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
			this.button_Update_LimitNumber.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.button_Update_LimitNumber, "button_Update_LimitNumber");
			this.button_Update_LimitNumber.Name = "button_Update_LimitNumber";
			this.button_Update_LimitNumber.UseVisualStyleBackColor = true;
			this.button_Update_LimitNumber.Click += new System.EventHandler(this.button_Update_LimitNumber_Click);
			// 
			// button1
			// 
			this.button1.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
			this.button1.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.button1, "button1");
			this.button1.Name = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButton_messageNo);
			this.groupBox2.Controls.Add(this.radioButton_messageYes);
			this.groupBox2.Controls.Add(this.label2);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// radioButton_messageNo
			// 
			resources.ApplyResources(this.radioButton_messageNo, "radioButton_messageNo");
			this.radioButton_messageNo.Name = "radioButton_messageNo";
			this.radioButton_messageNo.TabStop = true;
			this.radioButton_messageNo.UseVisualStyleBackColor = true;
			this.radioButton_messageNo.CheckedChanged += new System.EventHandler(this.radioButton_messageYes_CheckedChanged);
			// 
			// radioButton_messageYes
			// 
			resources.ApplyResources(this.radioButton_messageYes, "radioButton_messageYes");
			this.radioButton_messageYes.Name = "radioButton_messageYes";
			this.radioButton_messageYes.TabStop = true;
			this.radioButton_messageYes.UseVisualStyleBackColor = true;
			this.radioButton_messageYes.CheckedChanged += new System.EventHandler(this.radioButton_messageYes_CheckedChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton_MakeERR);
			this.groupBox3.Controls.Add(this.radioButton_Continu);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// radioButton_MakeERR
			// 
			resources.ApplyResources(this.radioButton_MakeERR, "radioButton_MakeERR");
			this.radioButton_MakeERR.Name = "radioButton_MakeERR";
			this.radioButton_MakeERR.TabStop = true;
			this.radioButton_MakeERR.UseVisualStyleBackColor = true;
			this.radioButton_MakeERR.CheckedChanged += new System.EventHandler(this.radioButton_messageYes_CheckedChanged);
			this.radioButton_MakeERR.MouseLeave += new System.EventHandler(this.radioButton_Continu_MouseLeave);
			// 
			// radioButton_Continu
			// 
			resources.ApplyResources(this.radioButton_Continu, "radioButton_Continu");
			this.radioButton_Continu.Checked = true;
			this.radioButton_Continu.Name = "radioButton_Continu";
			this.radioButton_Continu.TabStop = true;
			this.radioButton_Continu.UseVisualStyleBackColor = true;
			this.radioButton_Continu.CheckedChanged += new System.EventHandler(this.radioButton_messageYes_CheckedChanged);
			this.radioButton_Continu.MouseLeave += new System.EventHandler(this.radioButton_Continu_MouseLeave);
			// 
			// button_USBBarcodeSTA
			// 
			this.button_USBBarcodeSTA.ForeColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.button_USBBarcodeSTA, "button_USBBarcodeSTA");
			this.button_USBBarcodeSTA.Name = "button_USBBarcodeSTA";
			this.button_USBBarcodeSTA.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// button_Cancel
			// 
			this.button_Cancel.BackgroundImage = global::SketchBookSan.Properties.Resources.bl_button;
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.ForeColor = System.Drawing.Color.White;
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// Form_Maintenance
			// 
			this.AcceptButton = this.button_OK;
			resources.ApplyResources(this, "$this");
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.button_Cancel;
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.button_USBBarcodeSTA);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button_OK);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form_Maintenance";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.Form_Infometion_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(Form_Infometion_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
