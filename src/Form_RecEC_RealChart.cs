using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 实时曲线
    public class Form_RecEC_RealChart : Form_RecRealChart
    {
        public Form_RecEC_RealChart()
        {
        }
    }
}
