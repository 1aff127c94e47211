/*
 * Configures the shared real-time chart for EC: axis title, a Y maximum of 20, unit suffix,
 * channel name, iStartItem 2, and the EC colour read once at construction.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 实时曲线
    public class Form_RecEC_RealChart : Form_RecRealChart
    {
        public Form_RecEC_RealChart()
        {
            sYTitle = "电导率(mS/cm)";
            dYMax = 20;
            sUnit = " mS/cm";
            cValueColor = Form_RecMeter.RecWTPara.sDispSetPara.ECColor;
            sChName = "EC";
            iStartItem = 2;
        }
    }
}
