/*
 * Edits the communication settings: two IPv4 address and port sets, a serial port name and the
 * chosen channel (USB, LAN or WIFI), all held in Properties.Settings.Default. The constructor
 * copies the stored values into the text boxes, maps the stored channel string to comunicationType
 * and sets the button images to match. Load fills the port list. The three channel buttons change
 * only comunicationType. Settings are written only by UpDateCommunicationPort, reached from the OK
 * button or the Return key; it either saves everything and closes with OK, or shows an error and
 * leaves the dialog open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SketchBookSan.UserForm
{
    public partial class Form_Setting_Communication : Form
    {
        /// <summary>
        /// Ratio of the screen's horizontal DPI to 96, read from a throwaway Form's graphics; for
        /// example, 144 DPI gives 1.5.
        /// </summary>
        private static readonly float DpiScale = new Form().CreateGraphics().DpiX / 96f;

 
        /// <summary>
        /// Non is used when the stored channel string matches none of the three names.
        /// </summary>
        public enum ComunicationType
        {
            Non=0,
            USB=1,
            LAN=2,
            WIFI=3,

        }
        /// <summary>
        /// Current channel choice, set from settings in the constructor and by the channel buttons;
        /// it reaches settings only on a successful save, so Cancel discards a click.
        /// </summary>
        ComunicationType comunicationType;
        /// <summary>
        /// Caller's form; this dialog reads its BaseFont on Load and sets TcpC.Tcp1stChangeFlag
        /// when saving.
        /// </summary>
        private Form1 F1;
        public Form_Setting_Communication(Form1 f1)
        {

            string temp;

            // Title is overwritten and then restored before InitializeComponent, so its final
            // value is unchanged.
            temp = Text;
            Text = "ここに書き込むとディスプレイの設定ごとに表示が変わるのが改善した";
            Text = temp;

            InitializeComponent();
            // Set after InitializeComponent so it overrides any border style applied from
            // resources.
            FormBorderStyle = FormBorderStyle.FixedSingle;
            F1 = f1;


            // Settings store these as uint; they are shown as decimal text and parsed back with
            // uint.Parse on save.
            textBox_IPAssress1.Text = Properties.Settings.Default.ui_IP_Address1.ToString();
            textBox_IPAssress2.Text = Properties.Settings.Default.ui_IP_Address2.ToString();
            textBox_IPAssress3.Text = Properties.Settings.Default.ui_IP_Address3.ToString();
            textBox_IPAssress4.Text = Properties.Settings.Default.ui_IP_Address4.ToString();
            textBox_IpPoart.Text = Properties.Settings.Default.ui_IP_Poart.ToString();

            textBox_wIPAssress1.Text = Properties.Settings.Default.ui_wIP_Address1.ToString();
            textBox_wIPAssress2.Text = Properties.Settings.Default.ui_wIP_Address2.ToString();
            textBox_wIPAssress3.Text = Properties.Settings.Default.ui_wIP_Address3.ToString();
            textBox_wIPAssress4.Text = Properties.Settings.Default.ui_wIP_Address4.ToString();
            textBox_wIpPoart.Text = Properties.Settings.Default.ui_wIP_Poart.ToString();

            // Match is exact and case-sensitive; any other string, including empty, gives Non, and
            // no button is highlighted.
            switch (Properties.Settings.Default.SelectSrialport)
            {
                case "USB":
                    comunicationType = ComunicationType.USB;
                    break;
                case "LAN":
                    comunicationType = ComunicationType.LAN;
                    break;
                case "WIFI":
                    comunicationType = ComunicationType.WIFI;
                    break;

                default:
                    comunicationType = ComunicationType.Non;
                    break;
            }

            ChangeComnicationButton();
        }
        void button_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Port list is rebuilt each time the dialog loads, so newly attached ports appear.
        /// </summary>
        void Form_Setting_Communication_Load(object sender, EventArgs e)
        {
            CheckComPartNumberUSB();
            this.Font = F1.BaseFont;

        }
        /// <summary>
        /// Example: ports COM1 and COM3 with stored COM3 gives [COM1, COM3, --] with index 1
        /// selected; a stored name not found leaves index 0. With no ports and stored COM5 the list
        /// is [COM5, --], so the saved port stays selectable; stored "--" gives only [--]. The list
        /// is never empty afterwards.
        /// </summary>
        void CheckComPartNumberUSB()
        {
            string[] portList = System.IO.Ports.SerialPort.GetPortNames();
            comboBox1.Items.Clear();
            comboBox1.Items.AddRange(portList);

            if (comboBox1.Items.Count != 0)
            {
                // "--" is added last, so the first real port stays the default selection.
                comboBox1.Items.Add("--");
                comboBox1.SelectedIndex = 0;
                for (int i = 0; i < comboBox1.Items.Count; i++)
                {
                    if (comboBox1.Items[i].ToString() == Properties.Settings.Default.Port_USB)
                    {
                        comboBox1.SelectedIndex = i;
                    }
                }
            }
            else
            {
                comboBox1.Items.Clear();
                if (Properties.Settings.Default.Port_USB != "--")
                {
                    comboBox1.Items.Add(Properties.Settings.Default.Port_USB);
                    comboBox1.Items.Add("--");
                    comboBox1.SelectedIndex = 0;
                }
                else
                {
                    comboBox1.Items.Add("--");
                    comboBox1.SelectedIndex = 0;
                }
            }

        }

        void button_OK_Click(object sender, EventArgs e)
        {
            UpDateCommunicationPort();
        }
        /// <summary>
        /// Each text box is parsed in order; uint.Parse throws on empty, non-numeric or
        /// out-of-range text. Fields parsed before a failing one are already assigned to the
        /// in-memory settings, but Save is not reached.
        /// </summary>
        void UpDateCommunicationPort()
        {
            try
            {

                Properties.Settings.Default.ui_IP_Address1 = uint.Parse(textBox_IPAssress1.Text);
                Properties.Settings.Default.ui_IP_Address2 = uint.Parse(textBox_IPAssress2.Text);
                Properties.Settings.Default.ui_IP_Address3 = uint.Parse(textBox_IPAssress3.Text);
                Properties.Settings.Default.ui_IP_Address4 = uint.Parse(textBox_IPAssress4.Text);
                Properties.Settings.Default.ui_IP_Poart = uint.Parse(textBox_IpPoart.Text);

                Properties.Settings.Default.ui_wIP_Address1 = uint.Parse(textBox_wIPAssress1.Text);
                Properties.Settings.Default.ui_wIP_Address2 = uint.Parse(textBox_wIPAssress2.Text);
                Properties.Settings.Default.ui_wIP_Address3 = uint.Parse(textBox_wIPAssress3.Text);
                Properties.Settings.Default.ui_wIP_Address4 = uint.Parse(textBox_wIPAssress4.Text);
                Properties.Settings.Default.ui_wIP_Poart = uint.Parse(textBox_wIpPoart.Text);

                // Set before the channel and port are stored, so it is raised on every save
                // attempt that gets this far.
                F1.TcpC.Tcp1stChangeFlag = true;

                switch (comunicationType)
                {
                    case ComunicationType.USB:
                        Properties.Settings.Default.SelectSrialport = "USB";
                        break;
                    case ComunicationType.LAN:
                        Properties.Settings.Default.SelectSrialport = "LAN";
                        break;
                    case ComunicationType.WIFI:
                        Properties.Settings.Default.SelectSrialport = "WIFI";
                        break;

                    // Non is saved as "USB", so after a save the dialog reopens with USB selected.
                    default:
                        Properties.Settings.Default.SelectSrialport = "USB";
                        break;

                }

                // Load always leaves an item selected, at least "--", so this stores either a port
                // name or "--".
                Properties.Settings.Default.Port_USB = comboBox1.SelectedItem.ToString();
                Properties.Settings.Default.Save();
                DialogResult = DialogResult.OK;
                Close();

            }
            catch (Exception)
            {
                // Dialog stays open so the user can correct the field.
                MessageBox.Show(UserTool.User.MESS_Comment[20], "Err", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }



        /// <summary>
        /// Shared by all address and port boxes that have handlers: only digits and backspace pass,
        /// and any other character, including other control keys, is swallowed.
        /// </summary>
        void textBox_IPAssress1_KeyPress(object sender, KeyPressEventArgs e)
        {


            if ((e.KeyChar < '0' || '9' < e.KeyChar))
            {
                if (e.KeyChar != '\b')    //バックスペース
                {
                    e.Handled = true;     //イベントをキャンセル 
                }
            }

        }

        /// <summary>
        /// Clamps the four address octets to 0..255; the port boxes share this handler but match no
        /// case, so they are not clamped. Typing 300 in box 2 sets it to 255; the reset raises
        /// TextChanged again, which parses 255 and stops. If box 1 or 2 is empty, the fallback of
        /// 192 or 168 is in range, so the text stays empty and saving then fails. If box 3 or 4 is
        /// empty, the fallback of 0 writes "0".
        /// </summary>
        private void textBox_IPAssress1_TextChanged(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            int iii = 0;
            switch (textBox.Name)
            {
                case "textBox_IPAssress1":
                    try
                    {
                        iii = int.Parse(textBox.Text);
                    }
                    catch
                    {
                        iii = 192;
                    }

                    if (iii <= 0)
                    {
                        textBox.Text = "0";
                    }

                    if (iii > 255)
                    {
                        textBox.Text = "255";
                        return;
                    }
                    break;

                case "textBox_IPAssress2":
                    try
                    {
                        iii = int.Parse(textBox.Text);
                    }
                    catch
                    {
                        iii = 168;
                    }

                    if (iii <= 0)
                    {
                        textBox.Text = "0";
                    }
                    if (iii > 255)
                    {
                        textBox.Text = "255";
                        return;
                    }
                    break;
                case "textBox_IPAssress3":

                    try
                    {
                        iii = int.Parse(textBox.Text);
                    }
                    catch
                    {
                        iii = 0;
                    }

                    if (iii <= 0)
                    {
                        textBox.Text = "0";
                    }

                    if (iii > 255)
                    {
                        textBox.Text = "255";
                    }
                    break;
                case "textBox_IPAssress4":

                    try
                    {
                        iii = int.Parse(textBox.Text);
                    }
                    catch
                    {
                        iii = 0;
                    }

                    if (iii <= 0)
                    {
                        textBox.Text = "0";
                    }

                    if (iii > 255)
                    {
                        textBox.Text = "255";
                    }
                    break;

            }
        }

        /// <summary>
        /// One handler for all three channel buttons, told apart by control Name; it only updates
        /// the selection and images, and nothing is saved here.
        /// </summary>
        private void button_USB_Click(object sender, EventArgs e)
        {

            Button button = (Button)sender;

            switch (button.Name)
            {
                case "button_USB":
                    comunicationType = ComunicationType.USB;
                    break;
                case "button_LAN":
                    comunicationType = ComunicationType.LAN;
                    break;
                case "button_WIFI":
                    comunicationType = ComunicationType.WIFI;
                    break;

                default:
                    comunicationType = ComunicationType.USB;
                    break;
            }
            ChangeComnicationButton();
        }
        /// <summary>
        /// The selected channel gets its BR image and the others their WH images; Non shows all
        /// three as WH, matching the images set at design time.
        /// </summary>
        void ChangeComnicationButton()
        {
            switch (comunicationType)
            {
                case ComunicationType.USB:
                    button_USB.BackgroundImage = Properties.Resources.icon11_BR_02;
                    button_LAN.BackgroundImage = Properties.Resources.icon11_WH_04;
                    button_WIFI.BackgroundImage = Properties.Resources.icon11_WH_01;
                    break;
                case ComunicationType.LAN:
                    button_USB.BackgroundImage = Properties.Resources.icon11_WH_02;
                    button_LAN.BackgroundImage = Properties.Resources.icon11_BR_04;
                    button_WIFI.BackgroundImage = Properties.Resources.icon11_WH_01;
                    break;
                case ComunicationType.WIFI:
                    button_USB.BackgroundImage = Properties.Resources.icon11_WH_02;
                    button_LAN.BackgroundImage = Properties.Resources.icon11_WH_04;
                    button_WIFI.BackgroundImage = Properties.Resources.icon11_BR_01;
                    break;

                default:
                    button_USB.BackgroundImage = Properties.Resources.icon11_WH_02;
                    button_LAN.BackgroundImage = Properties.Resources.icon11_WH_04;
                    button_WIFI.BackgroundImage = Properties.Resources.icon11_WH_01;
                    break;
            }
        }

        /// <summary>
        /// Attached to the form, the port combo box and the channel buttons; Return saves exactly
        /// as the OK button does.
        /// </summary>
        void Form_Setting_Communication_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpDateCommunicationPort();
            }
        }




    }


}
