/*
 * Decodes byte images read from the instrument into PC-side values: packed 32-bit date/time words,
 * fixed-point pH and temperature readings, a 32-byte file index, 8-byte record and event entries,
 * and parameter files walked by reflection. The three GetDateTime overloads share one bit layout
 * and differ only in what they return; the type of the second argument picks the overload.
 * GetRecData builds on GetTempPara, GetpHPara and the DateTime overload, while GetChPara uses the
 * DosDTStr overload. The DosDTStr overload and GetChPara write into the public fields sDateTime
 * and ChPara. Those fields always hold the latest decode, while the returned structs are copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //PC和仪器间的日期时间时的数据结构
    public struct DosDTStr
    {
        /// <summary>
        /// Filled by GetDateTime(uint, byte) with the year already offset by 2000, so 24 in the
        /// packed word becomes 2024.
        /// </summary>
        public short seconds;          //0, 文件起始时间，单位：秒
        public short minutes;          //1, 文件起始时间，单位：分
        public short hours;            //2, 文件起始时间，单位：时
        public short days;             //3, 文件起始时间，单位：天
        public short months;           //4, 文件起始时间，单位：月
        public short years;            //5, 文件起始时间，单位：年
    }

    //存储各种记录的索引数据
    //FRAM结构体变量参数
    public struct FileDef
    {
        /// <summary>
        /// Filled by GetChPara case 0 from a 32-byte index in declaration order. Each date takes 4
        /// bytes, then come eight 16-bit fields and two 32-bit fields, all low byte first.
        /// </summary>
        public DosDTStr Start_DT;    //文件起始时间，单位：分
        public DosDTStr End_DT;      //文件终止时间，单位：分
        public UInt16 Signal_type;   //信号类型;1——电压，2——电流，3——温度，4——PH值
        public UInt16 Run_status;    //文件操作类型;1---记录数据，2---报警记录，3---校准记录，4---操作记录
        public UInt16 Data_type;     //数据类型;1--瞬时值，2--平均值，3--最大值，4--最小值
        public UInt16 Interval_time; //数据采样时间;1--1秒，2--10秒，3--30秒，4--1分，5--2分，6--5分，7--10分，8--30分，9--1小时，10--2小时
        public UInt16 Pre_item_addr; //文件记录前一项在FRAM中地址
        public UInt16 Next_item_addr;//文件记录后一项在FRAM中地址
        public UInt16 File_saddr_fram;//文件起始地址FRAM中地址
        public UInt16 File_len_fram; //文件在FRAM中的长度,单位：页（16位共65536页）
        public UInt32 File_spage_flash;//文件起始地址FLASH中地址
        public UInt32 File_len_flash; //文件在FLASH中的长度,单位：扇区（32位共2^21页）
    }
    //字符串数据类型-变量编辑用，采用32位,不同波特率下计数值
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
    public struct LongBitStr
    {
        /// <summary>
        /// uldata overlays byte0 to byte3 at the same offsets, so on a little-endian machine byte0
        /// is its lowest byte; GetEventsList stores the packed date word here without decoding it.
        /// </summary>
        [System.Runtime.InteropServices.FieldOffset(0)]
        public Int32 uldata;
        [System.Runtime.InteropServices.FieldOffset(0)]
        public byte byte0;//最低字节，低字位
        [System.Runtime.InteropServices.FieldOffset(1)]
        public byte byte1;
        [System.Runtime.InteropServices.FieldOffset(2)]
        public byte byte2;
        [System.Runtime.InteropServices.FieldOffset(3)]
        public byte byte3;//最高字节，高字位
    }

    //到上位机处理程序
    public class cFileProtocols:iFileProtocols
    {
        public DosDTStr sDateTime;
        public FileDef ChPara;

        private DateTime dDateTime;


        /// <summary>
        /// 日期时间存储数据类型转换程序
        /// </summary> 
        public string GetDateTime(uint dat1, string s1)
        {
            string str;
            int[] dataTime = new int[6];
			// The bit layout, from the low end, is seconds 6 bits, minutes 6, hours 5, day 5,
			// month 4 and year 6, so years span 2000 to 2063. For example, 0x60DEA7AD gives
			// "2024-03-15 10:30:45". The second argument only selects this overload.
			dataTime[5] = (short)(dat1 & 0x3F); dat1 >>= 6;
            dataTime[4] = (short)(dat1 & 0x3f); dat1 >>= 6;
			dataTime[3] = (short)(dat1 & 0x1f); dat1 >>= 5;
            dataTime[2] = (short)(dat1 & 0x1f); dat1 >>= 5;
			dataTime[1] = (short)(dat1 & 0x0f); dat1 >>= 4;
            dataTime[0] = (short)(dat1 & 0x3f);
            dataTime[0] += 2000;                          //联网要为0
            
            str = string.Format("{0:0000}", dataTime[0]);
            str += string.Format("-{0:00}", dataTime[1]);
            str += string.Format("-{0:00}", dataTime[2]);
            str += string.Format(" {0:00}", dataTime[3]);
            str += string.Format(":{0:00}", dataTime[4]);
            str += string.Format(":{0:00}", dataTime[5]);
            
            return str;
        }

        public DosDTStr GetDateTime(uint dat1,byte v1)
        {

            // Uses the same unpacking as the string overload, with no range check, so a packed
            // word of 0 gives month 0 and day 0.
            sDateTime.seconds = (short)(dat1 & 0x3F); dat1 >>= 6;
            sDateTime.minutes = (short)(dat1 & 0x3f); dat1 >>= 6;
            sDateTime.hours = (short)(dat1 & 0x1f); dat1 >>= 5;
            sDateTime.days = (short)(dat1 & 0x1f); dat1 >>= 5;
            sDateTime.months = (short)(dat1 & 0x0f); dat1 >>= 4;
            sDateTime.years = (short)(dat1 & 0x3f);
            sDateTime.years += 2000;                          //联网要为0

            return sDateTime;
        }

        public DateTime GetDateTime(uint dat1,double f1)
        {

            int[] dataTime = new int[6];
            dataTime[5] = (short)(dat1 & 0x3F); dat1 >>= 6;
            dataTime[4] = (short)(dat1 & 0x3f); dat1 >>= 6;
            dataTime[3] = (short)(dat1 & 0x1f); dat1 >>= 5;
            dataTime[2] = (short)(dat1 & 0x1f); dat1 >>= 5;
            dataTime[1] = (short)(dat1 & 0x0f); dat1 >>= 4;
            dataTime[0] = (short)(dat1 & 0x3f);
            dataTime[0] += 2000;                          //联网要为0
            // new DateTime throws for impossible values such as month 0 or 31 April, including an
            // all-zero word. The catch then substitutes a fixed 2023-01-01 12:00:00.
            try
            {
                dDateTime = new DateTime(dataTime[0], dataTime[1], dataTime[2], dataTime[3], dataTime[4], dataTime[5]);
            }
            catch (Exception)
            {
                dDateTime = new DateTime(2023, 01, 01, 12, 00, 00);
            }
            return dDateTime;
        }

        public float GetpHPara(byte[] arry)
        {
            short tmp2;
            float  ffTemp;
            // arry[0] is the high byte and arry[1] the low byte of a signed 16-bit value, which is
            // divided by 100. For example, 0x02 0xBC = 700 gives 7.00, and 0xFF 0x9C = -100 gives
            // -1.00.
            tmp2 = arry[0]; tmp2 <<= 8; tmp2 += arry[1];
            ffTemp = tmp2;
            ffTemp /= 100.0F;
            return ffTemp;
        }
        public float GetTempPara(byte[] arry)
        {
            short tmp2;
            float  ffTemp;
            // This is the same signed big-endian 16-bit read as GetpHPara, but scaled by 10. For
            // example, 0x00 0xFA = 250 gives 25.0, and 0xFF 0xF6 gives -1.0.
            tmp2 = arry[0]; tmp2 <<= 8; tmp2 += arry[1];
            ffTemp = tmp2;
            ffTemp /= 10.0F;
            return ffTemp;
        }

        /// <summary>
        /// arry must hold at least 32 bytes for case 0, or indexing throws.
        /// </summary>
        public FileDef GetChPara(byte[] arry,byte chtype)
        {
            UInt16 i;
            uint lTemp;

            switch (chtype)
            {
                case 0: //FRAM文件索引区
                    //FRAM结构体变量参数
                    lTemp = 0; i = 0;
                    // Each loop builds a little-endian value: i counts up while arry[c - i] counts
                    // down from the field's last byte, so i = 0..3 reads arry[3], [2], [1], [0] in
                    // that order.
                    for (i = 0; i < 4; i++) { lTemp <<= 8; lTemp += arry[3 - i]; }
                    ChPara.Start_DT=GetDateTime(lTemp,(byte)0);
                    lTemp = 0; for (i = 4; i < 8; i++) { lTemp <<= 8; lTemp += arry[11 - i]; }
                    ChPara.End_DT = GetDateTime(lTemp, (byte)0);
                    lTemp = 0; for (i = 8; i < 10; i++) { lTemp <<= 8; lTemp += arry[17 - i]; }
                    ChPara.Signal_type = (UInt16)lTemp;
                    lTemp = 0; for (i = 10; i < 12; i++) { lTemp <<= 8; lTemp += arry[21 - i]; }
                    ChPara.Run_status = (UInt16)lTemp;
                    lTemp = 0; for (i = 12; i < 14; i++) { lTemp <<= 8; lTemp += arry[25 - i]; }
                    ChPara.Data_type = (UInt16)lTemp;
                    lTemp = 0; for (i = 14; i < 16; i++) { lTemp <<= 8; lTemp += arry[29 - i]; }
                    ChPara.Interval_time = (UInt16)lTemp;
                    lTemp = 0; for (i = 16; i < 18; i++) { lTemp <<= 8; lTemp += arry[33 - i]; }
                    ChPara.Pre_item_addr = (UInt16)lTemp;
                    lTemp = 0; for (i = 18; i < 20; i++) { lTemp <<= 8; lTemp += arry[37 - i]; }
                    ChPara.Next_item_addr = (UInt16)lTemp;
                    lTemp = 0; for (i = 20; i < 22; i++) { lTemp <<= 8; lTemp += arry[41 - i]; }
                    ChPara.File_saddr_fram = (UInt16)lTemp;
                    lTemp = 0; for (i = 22; i < 24; i++) { lTemp <<= 8; lTemp += arry[45 - i]; }
                    ChPara.File_len_fram = (UInt16)lTemp;
                    lTemp = 0; for (i = 24; i < 28; i++) { lTemp <<= 8; lTemp += arry[51 - i]; }
                    ChPara.File_spage_flash = lTemp;
                    lTemp = 0; for (i = 28; i < 32; i++) { lTemp <<= 8; lTemp += arry[59 - i]; }
                    ChPara.File_len_flash = lTemp;
                    break;
                // Any other chtype leaves ChPara as it was, so the caller gets the previously
                // decoded index back.
                default:
                    break;
            }
            return ChPara;
        }

        //记录数据文件：0~31字节为文件索引，其后每8字节一条记录
        //（温度2字节、数值2字节，高字节在前；日期时间4字节，低字节在前），不足一条的尾部不计
        //文件短于索引时返回 null
        public RecfDataStr[] GetRecData(byte[] arry)
        {
            if (arry.Length < 32) return null;
            // Integer division drops a partial trailing record; for example, a 50-byte file gives
            // (50 - 32) / 8 = 2 records.
            RecfDataStr[] rec = new RecfDataStr[(arry.Length - 32) / 8];
            for (int i = 0; i < rec.Length; i++)
            {
                int k = 32 + i * 8;
                rec[i].Temp = GetTempPara(new byte[] { arry[k], arry[k + 1] });
                rec[i].pHValue = GetpHPara(new byte[] { arry[k + 2], arry[k + 3] });
                // BitConverter reads the date word in machine byte order (little-endian on
                // Windows), and the result is stored as an OLE Automation date. Impossible dates
                // come back as the 2023 fallback.
                rec[i].DT = GetDateTime(BitConverter.ToUInt32(arry, k + 4), 0.0).ToOADate();
            }
            return rec;
        }

        //事件文件：最多100条，每条8字节（操作者1字节、类型1字节、数据2字节、日期时间4字节，低字节在前）
        //未写满的部分为全0条目
        public strEventsList GetEventsList(byte[] arry)
        {
            strEventsList sList = new strEventsList();
            // The loop stops at whichever ends first: the Events array or the last whole 8-byte
            // entry in arry. Slots beyond the data are left as strEventsList created them.
            for (int i = 0; i < sList.Events.Length && i * 8 + 8 <= arry.Length; i++)
            {
                int k = i * 8;
                sList.Events[i].Owner = arry[k];
                sList.Events[i].type = arry[k + 1];
                // Read as a signed 16-bit value with the low byte first.
                sList.Events[i].userdat = BitConverter.ToInt16(arry, k + 2);
                sList.Events[i].DT.uldata = BitConverter.ToUInt32(arry, k + 4);
            }
            return sList;
        }

        //通道参数文件：oPara（strpHPara 或 strECPara）的字段按声明顺序，结构体与数组逐项展开，
        //short 字段2字节、int 字段4字节，低字节在前；读入 oPara 并返回 字段名/数值，文件过短返回 null
        public List<KeyValuePair<string, int>> GetChParaFile(byte[] arry, object oPara)
        {
            List<KeyValuePair<string, int>> lst = new List<KeyValuePair<string, int>>();
            int k = 0;
            GetParaFields(arry, ref k, oPara, "", lst);
            // k counts every field's bytes even past the end of arry. A short file therefore
            // leaves the tail fields unchanged and pushes k beyond arry.Length, which returns
            // null, although the fields that did fit were still written into oPara.
            return k <= arry.Length ? lst : null;
        }

        /// <summary>
        /// Walks o's public fields recursively, consuming bytes at k. Names are built as dotted
        /// paths, for example "Sys.TempBMode", with "[i]." added for each array element. Given a
        /// short then an int, the short takes bytes 0-1 and the int takes bytes 2-5.
        /// </summary>
        private object GetParaFields(byte[] arry, ref int k, object o, string sName, List<KeyValuePair<string, int>> lst)
        {
            // Fields are sorted by MetadataToken, which follows declaration order within a type,
            // because GetFields does not guarantee any order and the byte offsets depend on it.
            foreach (FieldInfo fi in o.GetType().GetFields().OrderBy(f => f.MetadataToken))
            {
                object v = fi.GetValue(o);
                string s = sName + fi.Name;
                if (v is Array)
                    for (int i = 0; i < ((Array)v).Length; i++)
                        ((Array)v).SetValue(GetParaFields(arry, ref k, ((Array)v).GetValue(i), s + "[" + i + "].", lst), i);
                else if (v is short || v is int)
                {
                    int n = v is short ? 2 : 4;
                    if (k + n <= arry.Length)
                    {
                        int iVal = n == 2 ? BitConverter.ToInt16(arry, k) : BitConverter.ToInt32(arry, k);
                        // The value is boxed back as short for 2-byte fields so that SetValue
                        // receives the field's own type.
                        v = n == 2 ? (object)(short)iVal : iVal;
                        lst.Add(new KeyValuePair<string, int>(s, iVal));
                    }
                    // k advances even when the bytes are missing, which is how GetChParaFile
                    // detects a short file.
                    k += n;
                }
                else
                    v = GetParaFields(arry, ref k, v, s + ".", lst);
                // When o is a boxed struct, this updates the box, and the caller then stores that
                // box with its own SetValue, so changes in nested structs are kept.
                fi.SetValue(o, v);
            }
            return o;
        }

    }//class
}//namespace
