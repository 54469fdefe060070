using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SketchBookSan.UserTool
{
    /// <summary>
    /// LAN / Wi-Fi link to the machine. A background thread appends what arrives to RevUByte;
    /// User takes the bytes and empties the buffer. RcvLanF is set while the receiver writes the
    /// buffer, RcvLanClearF while User empties it.
    /// </summary>
    public class TcpClientu
    {
        public volatile bool FlagLanConectOK;
        public volatile bool RcvLanF;
        public volatile bool RcvLanClearF;
        public byte[] RevUByte = new byte[0];
        public long RecvLength_w;
        public long RecvLength_Total;
        public bool Tcp1stChangeFlag;

        private TcpClient client;
        private NetworkStream stream;

        /// <summary>
        /// mode "LAN" uses the ui_IP_* settings, "WIFI" the ui_wIP_* settings. Blocks until the
        /// connection is made or fails.
        /// </summary>
        public bool Connect(string mode)
        {
            // Any earlier link is closed first, so a receiver thread still reading the old stream
            // ends on its failed read.
            DisConnect();
            var S = Properties.Settings.Default;
            string Address;
            int Poart;
            if (mode == "WIFI")
            {
                Address = S.ui_wIP_Address1 + "." + S.ui_wIP_Address2 + "." + S.ui_wIP_Address3 + "." + S.ui_wIP_Address4;
                Poart = (int)S.ui_wIP_Poart;
            }
            else
            {
                Address = S.ui_IP_Address1 + "." + S.ui_IP_Address2 + "." + S.ui_IP_Address3 + "." + S.ui_IP_Address4;
                Poart = (int)S.ui_IP_Poart;
            }
            try
            {
                client = new TcpClient();
                client.Connect(Address, Poart);
                stream = client.GetStream();
                // The buffer and both counters start empty for every new connection, so nothing
                // from a previous link is handed to User.
                RevUByte = new byte[0];
                RecvLength_w = 0;
                RecvLength_Total = 0;
                FlagLanConectOK = true;
                NetworkStream Rs = stream;
                // The thread gets its own copy of the stream reference, which it compares with the
                // current field when it ends.
                Thread th = new Thread(() => ReceiveLoop(Rs));
                th.IsBackground = true;
                th.Start();
                return true;
            }
            catch
            {
                // A failed connect leaves no half-open client or stream behind, and the caller
                // gets false.
                DisConnect();
                return false;
            }
        }

        private void ReceiveLoop(NetworkStream Rs)
        {
            byte[] buf = new byte[4096];
            try
            {
                while (true)
                {
                    int n = Rs.Read(buf, 0, buf.Length);
                    // Read returns 0 when the peer closes the connection, which ends the loop.
                    if (n <= 0)
                    {
                        break;
                    }
                    // RcvLanF stays raised for the whole append. User waits on it, for up to 2000
                    // ms, before taking the buffer.
                    RcvLanF = true;
                    while (RcvLanClearF)
                    {
                        Thread.Sleep(1);
                    }
                    // The old array is never modified. A larger copy holding the new bytes
                    // replaces it, so a reader with the previous reference still sees a whole
                    // array.
                    byte[] Old = RevUByte;
                    byte[] New = new byte[Old.Length + n];
                    Buffer.BlockCopy(Old, 0, New, 0, Old.Length);
                    Buffer.BlockCopy(buf, 0, New, Old.Length, n);
                    RevUByte = New;
                    // RecvLength_w changes on every append, and that is how User notices new
                    // bytes. User zeroes it after taking them.
                    RecvLength_w += n;
                    RecvLength_Total += n;
                    RcvLanF = false;
                }
            }
            catch
            {
            }
            RcvLanF = false;
            // Only a receiver whose stream is still the current one marks the link down. An old
            // thread that ends after a reconnect does not touch the new link's flag.
            if (Rs == stream)
            {
                FlagLanConectOK = false;
            }
        }

        public void DisConnect()
        {
            FlagLanConectOK = false;
            try
            {
                if (stream != null) stream.Close();
                if (client != null) client.Close();
            }
            catch
            {
            }
            stream = null;
            client = null;
        }

        public void sendByte(byte[] B)
        {
            try
            {
                stream.Write(B, 0, B.Length);
            }
            catch
            {
                // A failed write only marks the link down and does not close the stream. When
                // stream is null, the NullReferenceException also lands here.
                FlagLanConectOK = false;
            }
        }

        /// <summary>
        /// Sends the text as ASCII, like SerialPort.Write(string) with its default encoding.
        /// </summary>
        public void Send(string CMD)
        {
            sendByte(Encoding.ASCII.GetBytes(CMD));
        }
    }
}
