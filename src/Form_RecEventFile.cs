using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecEventFile : Form
    {
        public Form_RecEventFile(int iMeter)
        {
            InitializeComponent();
        }
    }
}
