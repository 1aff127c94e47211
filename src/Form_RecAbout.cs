/*
 * Fixed-size about box whose name label shows the main window's title.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //关于：程序名称和版本（主窗口标题）
    public partial class Form_RecAbout : Form
    {
        public Form_RecAbout()
        {
            InitializeComponent();
            Form vMain = Application.OpenForms["Form_RecMeter"];
            // The label keeps its designer text when no form named Form_RecMeter is open.
            if (vMain != null) labName.Text = vMain.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
