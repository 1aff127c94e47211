/*
 * Data-statistics form for the EC meter; it only sets the base class's meter index to 1.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 数据统计
    public class Form_RecECDataAnlysis : Form_RecDataAnalysis
    {
        public Form_RecECDataAnlysis()
        {
            iMeter = 1;
        }
    }
}
