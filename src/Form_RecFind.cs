using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecFind : Form
    {
        public Form_RecFind(int iMeter)
        {
            InitializeComponent();
        }
    }
}
