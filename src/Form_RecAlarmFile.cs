/*
 * Lists one meter's alarm records as time, value and temperature rows by overriding the fill step
 * of the base file-list form.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecAlarmFile : Form_RecFileList
    {
        public Form_RecAlarmFile(int iMeter)
        {
            InitializeComponent();
            Text = sMeterName[iMeter] + Text;
        }

        //打开报警文件（数据文件格式，索引的文件操作类型为2），列出各记录：时间、数值、温度
        protected override void FillList()
        {
            byte[] bFile = OpenRecFile();
            if (bFile == null) return;
            RecfDataStr[] rec = cFilePro.GetRecData(bFile);
            // If the records cannot be parsed, MsgShort is called and no rows are added.
            if (rec == null) { MsgShort(); return; }
            foreach (RecfDataStr r in rec) AddRow(OADateStr(r.DT), r.pHValue, r.Temp);
        }
    }
}
