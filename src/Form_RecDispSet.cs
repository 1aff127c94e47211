using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecDispSet : Form
    {
        public Form_RecDispSet(int iMeter)
        {
            InitializeComponent();
        }
    }
}
