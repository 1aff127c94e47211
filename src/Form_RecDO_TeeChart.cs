/*
 * Points the base record chart at meter index 2 through iMeter.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //DO 记录曲线
    public class Form_RecDO_TeeChart : Form_RecTeeChart
    {
        public Form_RecDO_TeeChart()
        {
            iMeter = 2;
        }
    }
}
