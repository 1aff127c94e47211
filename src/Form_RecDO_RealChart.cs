/*
 * Sets the base real-time chart up for dissolved oxygen: a Y axis up to 20 mg/L, the DO colour,
 * channel name DO and start item 3.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //DO 实时曲线
    public class Form_RecDO_RealChart : Form_RecRealChart
    {
        public Form_RecDO_RealChart()
        {
            sYTitle = "溶解氧(mg/L)";
            dYMax = 20;
            sUnit = " mg/L";
            cValueColor = Form_RecMeter.RecWTPara.sDispSetPara.DOColor;
            sChName = "DO";
            iStartItem = 3;
        }
    }
}
