/*
 * Declares data shapes and contracts for the rest of the program. Explicit-layout structs let one
 * packed 32-bit value be read or written byte by byte. Other structs group readings, communication
 * settings and system parameters. Interfaces fix the method signatures for serial helpers,
 * protocol file decoding and database table access. The structs hold values only, and the
 * interfaces contain no code.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace WFA_RWCalMeter
{
    //时间-数据结构类
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct LongDStr
    {
        /// <summary>
        /// All five fields start at or inside the same four bytes, so writing uldata changes the
        /// byte fields and the reverse. On a little-endian machine, uldata 0x12345678 reads back as
        /// byte0 0x78 and byte3 0x12.
        /// </summary>
        [FieldOffset(0)]
        public UInt32 uldata;
        [FieldOffset(0)]
        public byte byte0;
        [FieldOffset(1)]
        public byte byte1;
        [FieldOffset(2)]
        public byte byte2;
        [FieldOffset(3)]
        public byte byte3;
    }
    //日期-数据结构类
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct LongDateStr
    {
        /// <summary>
        /// ldata overlays day in byte 0, month in byte 1 and a two-byte Year in bytes 2 to 3.
        /// Setting the parts and reading ldata packs them into one Int32, and setting ldata unpacks
        /// it.
        /// </summary>
        [FieldOffset(0)]
        public Int32 ldata;
        [FieldOffset(0)]
        public byte day;
        [FieldOffset(1)]
        public byte month;
        [FieldOffset(2)]
        public UInt16 Year;
    }
    //时间-数据结构类
    [StructLayout(LayoutKind.Explicit, Size = 4)]
    public struct LongTimeStr
    {
        /// <summary>
        /// Same packing as the date struct. On a little-endian machine, Hour 1, min 2 and sec 3
        /// give ldata 0x00010203.
        /// </summary>
        [FieldOffset(0)]
        public Int32 ldata;
        [FieldOffset(0)]
        public byte sec;
        [FieldOffset(1)]
        public byte min;
        [FieldOffset(2)]
        public UInt16 Hour;
    }
    //记录存储时间、温度和pH值结构类
    public struct RecDataStr
    {
        /// <summary>
        /// Readings are kept as 16-bit integers plus a four-byte packed DT, while RecfDataStr holds
        /// the same three items as float and double.
        /// </summary>
        public Int16 Temp;
        public Int16 pHValue;
        public LongDStr DT;
    }
    //记录存储时间、温度和pH值结构类
    public struct RecfDataStr
    {
        public float Temp;
        public float pHValue;
        public double DT;
    }
    public struct cAOParStr
    {
        public Int16 Type;
        public Int16 Lower;
        public Int16 Upper;
    };
    public struct cDOParStr
    {
        public Int16 DoMode;
        public Int16 AlarmValue;
        public Int16 AlarmHValue;
    };

    //定义comm接口
    public interface InterSerial
    {
        //CRC校验函数
        byte[] CRCGenerator(byte[] sData, int dataLength);
        //登录用户检测
        bool UserLoginPro(string filepath, string username, string userpassword);
        //搜索所有可用的串口
        void EnumSerialCom(string[,] strSerialComID);
    }
    //定义协议文件接口
    public interface iFileProtocols
    {
        /// <summary>
        /// The three overloads take the same packed uint and differ only in the type of the second
        /// argument, which selects the result type. A literal 0 binds to the byte overload, because
        /// byte converts to double but not the reverse, so 0.0 is needed to reach the DateTime
        /// overload.
        /// </summary>
        string GetDateTime(uint dat1, string s1);
        DosDTStr GetDateTime(uint dat1, byte v1);
        DateTime GetDateTime(uint dat1, double f1);
        float GetpHPara(byte[] arry);
        float GetTempPara(byte[] arry);
        FileDef GetChPara(byte[] arry, byte chtype);
    }
    public interface idatabaseFunctions
    {
        System.Data.DataTable GetAllMassage(string dbPath, string tabName);
        Boolean UpdateAccess(string dbPath, String tabName, System.Data.DataTable dt);
    }

    public struct strWRecordComm
    {
        public Int16 IsRS485;           //1: RS485(RTU), 0: TCP/IP
        public Int16 DeviceID;          //仪器地址
        public string sComID;
        public Int32 i32Baud;
        public string sParity;          //"None"/"Odd"/"Even"
        public LongBitStr IPAddress;
        public LongBitStr GateAddress;
        public LongBitStr SubNetMark;
        public Int32 Ports;
        public Int32 i32PollingTime_s; //轮询时间，单位：秒
        public Int16 ResponseTime_ms;
    };
    //现场总线数据结构
    public struct strEditNodePara
    {
        public Int16 CurrentNode01;
        /// <summary>
        /// Array fields are references, so a default instance holds null here. Copying the struct
        /// shares the same array instead of duplicating it.
        /// </summary>
        public Int16[] CurrentNode02;
        public Int16 NewNode01;
        public Int16[] NewNode02;
    };
    //现场总线数据结构
    public struct strRealSamplePara
    {
        public Int16 DevAddress;       //设备地址
        public LongBitStr DataType;
        public Int16 IntervalTime;     //存储时间间隔
        public LongDateStr DateStart;  //存储开始日期
        public LongTimeStr TimeStart;  //存储开始时间
        public LongDateStr DateEnd;    //存储结束日期
        public LongTimeStr TimeEnd;
        public Int16 SaveMode;
        public Int16 DataSaveEn;
    }

    //系统参数存储结构
    public struct strSystemPara
    {
        public LongDStr IPAddr;
        public LongDStr SubnetMask;
        public LongDStr DefaultGay;
        public Int16 EternetPort;
        public Int16 RS485_Addr;
        public Int16 RS485_Baud;
        public Int16 RS485CalType;
        public Int16 DispUnit;
        public Int16 DispLanguage;
        public Int16 Brightness;
        public Int16 ClrOnTime;
        public Int16 HoldTime;
        public Int16 ClrIntervalT;
        public Int16 RecLoop;
        public Int16 RecIntervalTime;
        public Int16 RecDataType;
        public Int16 PowerRecFile;
        public Int16 RecTriggleType;
        public Int16 RecManuleTriType;
        public Int16 RecAlarmTriType;
        public LongDStr RecStarDT;
        public LongDStr RecStopDT;
        public LongDStr DaySetDT;
        public Int16 CheckSum;
    };
    //系统参数存储结构
    public struct strpHSystemPara
    {
        public LongDStr IPAddr;
        public LongDStr SubnetMask;
        public LongDStr DefaultGay;
        public Int16 EternetPort;
        public Int16 RS485_Addr;
        public Int16 RS485_Baud;
        public Int16 RS485CalType;
        public Int16 DispUnit;
        public Int16 DispLanguage;
        public Int16 Brightness;
        /// <summary>
        /// This layout matches strSystemPara field for field except for CardType, which sits
        /// between Brightness and ClrOnTime. Any code that maps fields by position must allow for
        /// this extra Int16.
        /// </summary>
        public Int16 CardType;
        public Int16 ClrOnTime;
        public Int16 HoldTime;
        public Int16 ClrIntervalT;
        public Int16 RecLoop;
        public Int16 RecIntervalTime;
        public Int16 RecDataType;
        public Int16 PowerRecFile;
        public Int16 RecTriggleType;
        public Int16 RecManuleTriType;
        public Int16 RecAlarmTriType;
        public LongDStr RecStarDT;
        public LongDStr RecStopDT;
        public LongDStr DaySetDT;
        public Int16 CheckSum;
    }
}
