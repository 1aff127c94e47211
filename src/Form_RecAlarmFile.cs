using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecAlarmFile : Form
    {
        public Form_RecAlarmFile(int iMeter)
        {
            InitializeComponent();
        }
    }
}
