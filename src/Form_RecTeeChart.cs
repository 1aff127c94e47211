using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecTeeChart : Form
    {
        public Form_RecTeeChart()
        {
            InitializeComponent();
        }

        public void ScanSetChart(string sName)
        {
        }

        public void RecPrint(object sender, EventArgs e)
        {
        }

        public void SetLanguage(short iLanguage)
        {
        }
    }
}
