using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecDataList : Form
    {
        public Form_RecDataList(string sMeterType)
        {
            InitializeComponent();
        }

        public void FindDataView(object sender)
        {
        }

        public void SetLanguage(short iLanguage)
        {
        }
    }
}
