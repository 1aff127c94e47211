using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecDevice : Form
    {
        public Form_RecDevice()
        {
            InitializeComponent();
        }
    }
}
