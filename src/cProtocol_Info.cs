/*
 * Holds the state of one serial exchange: port and baud, device address, 256-byte send and receive
 * buffers with their lengths, and flags. ccsFileProtocols.TimerUp sets the same-named receive
 * fields through Form_Login.gProtocolInfo.
 */
namespace WFA_RWCalMeter
{
    //仪器注册表
    public class cProtocol_Info
    {
        public string ComX;                    //串行端口通信PortX
        public string ComBaud;                 //串行端口通信波特率
        public byte DeviceAddr;                //仪器地址
        public int iSendTLength;               //发送命令数据包长度
        public int iRevTLength;                //接收应答数据包长度
        public byte[] sDataBuf = new byte[256];// 发送数组
        /// <summary>
        /// Because the buffer is fixed at 256 bytes, a reply longer than that cannot be read into
        /// it in one call.
        /// </summary>
        public byte[] dDataBuf = new byte[256];// 接收数组                            
        public bool blRevComplete = false;     //接收标志
        public bool blTimeOut = false;         //超时返回
        public bool blComComlete;              //处理任务完成标志
        public int Type;                       //处理过程
        public short InputCalType;             //输入参数校准数据
        public long TimerOutCounter;
        public int iComSendBufLength;
    }
}
