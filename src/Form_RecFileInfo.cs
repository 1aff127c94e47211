/*
 * Reads the 32-byte FileDef header of a data file and shows each field as a name and value row.
 * Dates are padded into a fixed text format, and coded fields are turned into their meanings where
 * one is known.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecFileInfo : Form_RecFileList
    {
        public Form_RecFileInfo()
        {
            InitializeComponent();
        }

        //打开数据文件，列出其文件索引（0~31字节，FileDef）
        protected override void FillList()
        {
            byte[] bFile = OpenRecFile();
            if (bFile == null) return;
            // The header needs all 32 bytes before GetChPara parses it at offset 0.
            if (bFile.Length < 32) { MsgShort(); return; }
            FileDef fd = cFilePro.GetChPara(bFile, 0);
            AddRow("文件起始时间", DTStr(fd.Start_DT));
            AddRow("文件终止时间", DTStr(fd.End_DT));
            // Codes are 1-based: Signal_type 4 shows "PH值", while 0 or 5 shows the bare number.
            AddRow("信号类型", Meaning(fd.Signal_type, "电压", "电流", "温度", "PH值"));
            AddRow("文件操作类型", Meaning(fd.Run_status, "记录数据", "报警记录", "校准记录", "操作记录"));
            AddRow("数据类型", Meaning(fd.Data_type, "瞬时值", "平均值", "最大值", "最小值"));
            // Ten intervals are known: Interval_time 3 gives "30秒" and 11 gives "11".
            AddRow("数据采样时间", Meaning(fd.Interval_time, "1秒", "10秒", "30秒", "1分", "2分", "5分", "10分", "30分", "1小时", "2小时"));
            AddRow("前一项FRAM地址", fd.Pre_item_addr);
            AddRow("后一项FRAM地址", fd.Next_item_addr);
            AddRow("FRAM起始地址", fd.File_saddr_fram);
            AddRow("FRAM长度(页)", fd.File_len_fram);
            AddRow("FLASH起始页", fd.File_spage_flash);
            AddRow("FLASH长度(扇区)", fd.File_len_flash);
        }

        private static string DTStr(DosDTStr dt)
        {
            // Each field is padded only, with no century added, so a years value of 24 prints as
            // "0024".
            return string.Format("{0:0000}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}", dt.years, dt.months, dt.days, dt.hours, dt.minutes, dt.seconds);
        }

        //代码 1,2,... 的含义；未定义的代码显示数字
        private static string Meaning(UInt16 iCode, params string[] sMean)
        {
            // Both ends are checked, so 0 and codes past the list fall back to the number and
            // never index outside sMean.
            return iCode >= 1 && iCode <= sMean.Length ? sMean[iCode - 1] : iCode.ToString();
        }
    }
}
