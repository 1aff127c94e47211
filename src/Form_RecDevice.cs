/*
 * Shows the current connection from the shared settings on one label: RS485 with port, baud and
 * parity, or otherwise the TCP/IP address and port, followed by the device address.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //仪器连接：显示 sWRecordComm 所描述的连接
    public partial class Form_RecDevice : Form
    {
        public Form_RecDevice()
        {
            InitializeComponent();
            strWRecordComm s = Form_CommSet.sWRecordComm;
            // Any IsRS485 value other than 1 is shown as TCP/IP.
            labLink.Text = (s.IsRS485 == 1 ? "RS485  " + s.sComID + "  " + s.i32Baud + ", " + s.sParity
                : "TCP/IP  " + Form_CommSet.IPText(s.IPAddress) + ":" + s.Ports) + "\n仪器地址: " + s.DeviceID;
        }
    }
}
