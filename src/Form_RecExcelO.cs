using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecExcelO : Form
    {
        public Form_RecExcelO(int iMeter)
        {
            InitializeComponent();
        }
    }
}
