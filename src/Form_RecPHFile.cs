using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecPHFile : Form
    {
        public Form_RecPHFile()
        {
            InitializeComponent();
        }
    }
}
