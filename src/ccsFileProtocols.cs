/*
 * Provides serial-port and login helpers: the Modbus CRC-16, a timer callback that decides when a
 * reply has fully arrived, a MAC address lookup, a SQL Server login check tied to that MAC, port
 * enumeration and a byte-to-float conversion. TimerUp shares state with the rest of the program
 * through Form_Login.gProtocolInfo. It fills that object's receive buffer and sets its completion
 * or timeout flag, stopping myRTimer in both cases.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace WFA_RWCalMeter
{
    public class ccsFileProtocols : InterSerial
    {
        private System.IO.Ports.SerialPort mySerialPort = new System.IO.Ports.SerialPort();
        System.Timers.Timer myRTimer = new System.Timers.Timer();

        /// <summary>
        /// Both counters are static, so every instance shares them.
        /// </summary>
        private static int sReadDataLength;
        private static int iRevTimeOutTCounter;
        /// <summary>
        /// 循环冗余码校验  函数名 CRCGenerator处理
        /// byte sData[]   数据存储数组
        /// int dataLength  要校验的数据长度
        /// 返回  整形字符数组 校验码
        /// </summary>
        public byte[] CRCGenerator(byte[] sData, int dataLength)
        {
            // This is the Modbus CRC-16 (start 0xFFFF, reflected polynomial 0xA001) over
            // sData[0..dataLength-1]. Index [0] gets the high byte and [1] the low byte; for
            // example, "123456789" gives 0x4B37, returned as {0x4B, 0x37}.
            UInt16 CRC16, i, j;
            byte[] crc16d = new byte[2];
            CRC16 = 0xFFFF; // inital value
            for (i = 0; i < dataLength; i++)
            {
                CRC16 = (UInt16)(sData[i] ^ CRC16);
                for (j = 0; j < 8; j++)
                {
                    if ((CRC16 & 1) == 1)
                    {
                        CRC16 >>= 1;
                        CRC16 ^= 0xA001;   // poly value
                    }
                    else CRC16 >>= 1;
                }
            }
            crc16d[1] = (byte)(CRC16 & 0xFF);
            CRC16 >>= 8;
            crc16d[0] = (byte)(CRC16 & 0xFF);
            return crc16d;
        }

        /// <summary>
        /// Runs on each timer tick. A reply counts as complete once BytesToRead is non-zero and has
        /// stayed the same for 20 consecutive ticks, and any change resets the count. With nothing
        /// buffered, 20 ticks raise blTimeOut instead.
        /// </summary>
        private void TimerUp(object sender, System.Timers.ElapsedEventArgs e)
        {
            int i = mySerialPort.BytesToRead;
            if (i > 0)
            {
                if (i == sReadDataLength)
                {
                    iRevTimeOutTCounter++;
                    if (iRevTimeOutTCounter > 19)
                    {
                        Form_Login.gProtocolInfo.iRevTLength = sReadDataLength;
                        mySerialPort.Read(Form_Login.gProtocolInfo.dDataBuf, 0, Form_Login.gProtocolInfo.iRevTLength);
                        Form_Login.gProtocolInfo.blRevComplete = true;      //数据读入缓冲区后才置接收完成
                        myRTimer.Stop();
                    }
                }
                else iRevTimeOutTCounter = 0;
            }
            else
            {
                iRevTimeOutTCounter++;
                if (iRevTimeOutTCounter > 19)
                {
                    iRevTimeOutTCounter = 0;
                    Form_Login.gProtocolInfo.blTimeOut = true;
                    myRTimer.Stop();
                }
            }
            // Saved after both branches so the next tick compares against this count.
            sReadDataLength = i;
        }

        /// <summary>
        /// 获取本机MAC地址
        /// </summary>
        /// <returns>本机MAC地址</returns>
        public static string GetMacAddress()
        {
            // Takes the MacAddress of the last IP-enabled adapter that WMI lists. It returns an
            // empty string when no adapter is enabled and "unknown" if the query throws.
            try
            {
                //返回描述本机的 ManagementObject 对象
                string macAddress = string.Empty;
                //获取可用网络列表
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        macAddress = mo["MacAddress"].ToString();
                    }
                }
                moc = null;
                mc = null;
                return macAddress;
            }
            catch
            {
                return "unknown";
            }
        }

        //检验远控用户密码是否正确，用到local MAC address
        public bool UserLoginPro(string loginfile, string username, string userpassword)
        {
            // Returns true only when the first row for username has a UserPWD equal to
            // userpassword and a HostMac equal to this machine's MAC. If no row matches, Rows[0]
            // throws, the catch shows the message and the result stays false.
            bool returnstatus = false;
            string strConn, strSql, qUSERPWD, qHostMAC;
            System.Data.DataSet ds = new System.Data.DataSet();
            string ThisHostMac = GetMacAddress();
            
            System.AppDomain.CurrentDomain.SetData("DataDirectory", loginfile);          
            strConn = @"Server=203.0.113.3; Database=UserVerify; uid=<user-id>; pwd=<password>";
            strSql = "select * from dbo.WQS_User where UserID=@UserID";

            try
            {
                //使用"用户ID和身份验证"来访问数据库
                SqlConnection myConn = new SqlConnection(strConn);
                myConn.Open();
                SqlCommand sqlCmd = new SqlCommand(strSql, myConn);
                sqlCmd.Parameters.AddWithValue("@UserID", username ?? string.Empty);
                SqlDataAdapter sda = new SqlDataAdapter(sqlCmd);
                sda.Fill(ds); myConn.Close();
                qUSERPWD = ds.Tables[0].Rows[0]["UserPWD"].ToString();
                qHostMAC = ds.Tables[0].Rows[0]["HostMac"].ToString();
                if ((qUSERPWD == userpassword) && (ThisHostMac == qHostMAC)) returnstatus = true;
            }
            catch (Exception err)
            {
                MessageBox.Show("发生错误：" + err.Message);
            }

            return returnstatus;
        }

        //搜索所有可用的串口，端口名放在 [i,0]
        public void EnumSerialCom(string[,] strSerialComID)
        {
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            // Copies at most as many names as the array has rows; the remaining rows and the other
            // columns are untouched.
            for (int i = 0; i < ports.Length && i < strSerialComID.GetLength(0); i++) strSerialComID[i, 0] = ports[i];
        }

        /// <summary>
        /// 字符型数组，转换成浮点数
        /// </summary>
        public float ByteToFloat(byte[] sData)
        {
            // Reads the first four bytes in machine byte order (little-endian on Windows).
            return BitConverter.ToSingle(sData, 0);
        }

    }//class

}//namespace
