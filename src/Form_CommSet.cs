using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_CommSet : Form
    {
        public Form_CommSet()
        {
            InitializeComponent();
        }

        //通讯参数（实时曲线窗口读取）
        public static strWRecordComm sWRecordComm;

        public void SetLanguage(short iLanguage)
        {
        }
    }
}
