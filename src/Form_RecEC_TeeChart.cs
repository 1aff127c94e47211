/*
 * History-curve form for the EC meter; the base uses iMeter 1 to pick the name, colour and data
 * slot.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 记录曲线
    public class Form_RecEC_TeeChart : Form_RecTeeChart
    {
        public Form_RecEC_TeeChart()
        {
            iMeter = 1;
        }
    }
}
