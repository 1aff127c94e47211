namespace WFA_RWCalMeter
{
    //数据采集系统参数
    public class cRecPar_System
    {
        /// <summary>
        /// All fields are signed 16-bit, so values above 32767, such as high port numbers, cannot
        /// be held as positive.
        /// </summary>
        public short RelayARati;   //继电器开始比较值，实际值，单位优先
        public short RelayBRati;   //继电器终止比较值，实际值，单位优先
        public short IPAddrL;      //IP地址低字节
        public short IPAddrH;      //IP地址高字节
        public short SubnetMaskL;  //子网掩码低字节
        public short SubnetMaskH;  //子网掩码高字节
        public short DefaultGayL;  //默认网关低字节
        public short DefaultGayH;  //默认网关高字节
        public short EternetPort;  //TCP/IP网络端口
        public short RS485_Addr;   //RS485通信地址
        public short RS485_Baud;   //RS485通信波特率；1：1200，2：2400，3：4800，4：9600，5：57600，6：115200
        public short RS485CalType; //RS485通信校验方式；
        public short RecLoop;      //记录循环方式,1单次，2循环，3其它
        public short RecIntervalTime;  //记录时间间隔，20~3596
        public short RecDataType;  //记录数据类型
        public short PowerRecFile; //掉电记录方式
        public short RecTriggleType;    //记录触发方式
        public short RecManuleTriType;  //手动触发条件
        public short RecAlarmTriType;   //报警触发条件
        public short DispLanguage;      //显示语言类型
        public short UserPassword;      //用户密码，4位，0为不设置
        public short ClrOnTime;         //远控时光报警闪烁的开启时间
        public short ClrOffTime;        //远控时光报警闪烁关闭时间
        public short ClrIntervalT;      //远控时光报警的闪烁间隔时间
        /// <summary>
        /// Each L and H pair together holds one 32-bit value split into two 16-bit halves.
        /// </summary>
        public short RecStarDTL;        //记录开始日期时间Low
        public short RecStarDTH;        //记录开始日期时间High
        public short RecStopDTL;        //记录停止日期时间Low
        public short RecStopDTH;        //记录停止日期时间High
        public short DaySetDTL;         //系统日期时间Low
        public short DaySetDTH;         //系统日期时间High
        public short FunctionCode;      //仪器功能代码
    }
}
