/*
 * Edits the shared communication settings held in the static sWRecordComm, which the static
 * constructor starts with defaults. The constructor fills the controls from those settings and
 * sets the caption language. OK checks the IP text, writes every control back into sWRecordComm
 * and enables the acquisition button. Cancel closes without changing anything.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //通讯设置：RS485(RTU) 或 TCP/IP，按“确定”才写入 sWRecordComm
    public partial class Form_CommSet : Form
    {
        //通讯参数（实时曲线窗口读取）
        public static strWRecordComm sWRecordComm;

        //界面文字 [语言, 序号]：9 个标签、确定、取消、窗口标题
        private string[,] mCaption = new string[,]
        {
            {"通讯方式","串口","波特率","校验","仪器地址","IP 地址","端口","轮询时间(秒)","响应时间(毫秒)","确定","取消","通讯设置"},
            {"Mode","Serial Port","Baud","Parity","Device Addr","IP Address","Port","Polling (s)","Response (ms)","OK","Cancel","Com Set"}
        };

        //缺省参数：TCP/IP，127.0.0.1:502，地址 1，轮询 5 秒，响应 1000 毫秒，9600，无校验
        static Form_CommSet()
        {
            sWRecordComm.IsRS485 = 0;
            // With byte3 as the high byte, 127 << 24 | 1 reads back through IPText as 127.0.0.1.
            sWRecordComm.IPAddress.uldata = 127 << 24 | 1;
            sWRecordComm.Ports = 502;
            sWRecordComm.DeviceID = 1;
            sWRecordComm.i32PollingTime_s = 5;
            sWRecordComm.ResponseTime_ms = 1000;
            sWRecordComm.i32Baud = 9600;
            sWRecordComm.sParity = "None";
        }

        public Form_CommSet()
        {
            InitializeComponent();
            //串口列表
            string[,] sCom = new string[32, 1];
            new ccsFileProtocols().EnumSerialCom(sCom);
            // Ports are added in order up to the first empty slot, 32 at most.
            for (int i = 0; i < 32 && sCom[i, 0] != null; i++) cbCom.Items.Add(sCom[i, 0]);
            //显示当前参数
            strWRecordComm s = sWRecordComm;
            // Index 0 is TCP/IP and 1 is RS485, matching the item order in cbMode.
            cbMode.SelectedIndex = s.IsRS485;
            cbCom.Text = s.sComID;
            // Falls back to the first listed port when the stored name leaves the box empty.
            if (cbCom.Text == "" && cbCom.Items.Count > 0) cbCom.SelectedIndex = 0;
            // SelectedItem matches by string, so only a baud value that is in the list gets
            // selected.
            cbBaud.SelectedItem = s.i32Baud.ToString();
            cbParity.SelectedItem = s.sParity;
            // NumericUpDown throws when a value is outside its range, so stored values must stay
            // within 1..247, 1..65535, 1..3600 and 10..30000.
            nudAddr.Value = s.DeviceID;
            txtIP.Text = IPText(s.IPAddress);
            nudPort.Value = s.Ports;
            nudPoll.Value = s.i32PollingTime_s;
            nudResp.Value = s.ResponseTime_ms;
            SetLanguage(Form_RecMeter.RecWTPara.DispLanguage);
        }

        //点分形式 a.b.c.d，a 为 byte3
        public static string IPText(LongBitStr ip)
        {
            return ip.byte3 + "." + ip.byte2 + "." + ip.byte1 + "." + ip.byte0;
        }

        public void SetLanguage(short iLanguage)
        {
            Control[] c = { label1, label2, label3, label4, label5, label6, label7, label8, label9, btnOK, btnCancel, this };
            // iLanguage must be 0 or 1. The control order matches the mCaption columns, with the
            // form itself last so it takes the window title.
            for (int i = 0; i < c.Length; i++) c[i].Text = mCaption[iLanguage, i];
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            //IP 必须是 4 段 0..255
            string[] sIP = txtIP.Text.Split('.');
            byte[] b = new byte[4];
            bool IsOK = sIP.Length == 4;
            for (int i = 0; IsOK && i < 4; i++) IsOK = byte.TryParse(sIP[i], out b[i]);
            if (!IsOK)
            {
                MessageBox.Show("IP 地址格式错误！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            strWRecordComm s = sWRecordComm;
            s.IsRS485 = (short)cbMode.SelectedIndex;
            s.sComID = cbCom.Text;
            s.i32Baud = int.Parse(cbBaud.Text);
            s.sParity = cbParity.Text;
            s.DeviceID = (short)nudAddr.Value;
            s.IPAddress.uldata = b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3];
            s.Ports = (int)nudPort.Value;
            s.i32PollingTime_s = (int)nudPoll.Value;
            // The 30000 maximum still fits in a short.
            s.ResponseTime_ms = (short)nudResp.Value;
            sWRecordComm = s;

            // Reached only after valid input, so Cancel or a bad IP leaves the button as it was.
            Form_RecMeter.Tls_ToolStrip_04[0].Enabled = true;   //可以开始采集
            this.Close();
        }
    }
}
