using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //DO 实时曲线
    public class Form_RecDO_RealChart : Form_RecRealChart
    {
        public Form_RecDO_RealChart()
        {
        }
    }
}
