/*
 * Summarises one meter's imported records as name and value rows: the record count, the first and
 * last times, and the minimum, maximum and mean of the value and the temperature.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecDataAnalysis : Form_RecFileList
    {
        protected int iMeter;    //记录仪：0 pH，1 EC

        public Form_RecDataAnalysis()
        {
            InitializeComponent();
        }

        //导入记录的统计：记录数，起止时间，数值和温度的最小、最大、平均值
        protected override void FillList()
        {
            Text = sMeterName[iMeter] + Text;
            RecfDataStr[] rec = Form_RecMeter.RecWTPara.RecfData[iMeter];
            // Stops before Min and Max, which throw on an empty sequence.
            if (rec == null || rec.Length == 0) return;
            AddRow("记录数", rec.Length);
            AddRow("起始时间", OADateStr(rec.Min(r => r.DT)));
            AddRow("终止时间", OADateStr(rec.Max(r => r.DT)));
            // The two selectors let one loop write both row groups; i = 0 uses the meter name and
            // i = 1 uses 温度, giving for example 温度最小值.
            Func<RecfDataStr, float>[] fSel = { r => r.pHValue, r => r.Temp };
            for (int i = 0; i < 2; i++)
            {
                string s = i == 0 ? sMeterName[iMeter] : "温度";
                AddRow(s + "最小值", rec.Min(fSel[i]).ToString("0.00"));
                AddRow(s + "最大值", rec.Max(fSel[i]).ToString("0.00"));
                AddRow(s + "平均值", rec.Average(fSel[i]).ToString("0.00"));
            }
        }
    }
}
