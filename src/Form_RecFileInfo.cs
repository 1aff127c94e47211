using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecFileInfo : Form
    {
        public Form_RecFileInfo()
        {
            InitializeComponent();
        }
    }
}
