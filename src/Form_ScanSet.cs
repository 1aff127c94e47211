using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_ScanSet : Form
    {
        public Form_ScanSet()
        {
            InitializeComponent();
        }
    }
}
