using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecDataAnalysis : Form
    {
        public Form_RecDataAnalysis()
        {
            InitializeComponent();
        }
    }
}
