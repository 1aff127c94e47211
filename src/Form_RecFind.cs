/*
 * Saves the search text in Form_RecMeter.RecWTPara.sFindText, so the next Find dialog opens with
 * it, then passes itself to the matching data list's FindDataView.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //查找：保存查找内容，在记录仪 iMeter 的数据列表中选中第一个匹配行
    public partial class Form_RecFind : Form
    {
        private int iMeter;

        public Form_RecFind(int iMeter)
        {
            InitializeComponent();
            this.iMeter = iMeter;
            txtFind.Text = Form_RecMeter.RecWTPara.sFindText;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (txtFind.Text == "")
            {
                MessageBox.Show("请输入查找内容", "查找");
                return;
            }
            Form_RecMeter.RecWTPara.sFindText = txtFind.Text;
            // Requires the main form to be open under the form name "Form_RecMeter".
            Form_RecMeter vMain = Application.OpenForms["Form_RecMeter"] as Form_RecMeter;
            // The array position follows iMeter, so 0, 1 and 2 pick the three list windows in that
            // order.
            Form_RecDataList[] vList = { vMain.vfForm_RecMeter01, vMain.vfForm_RecMeter11, vMain.vfForm_RecMeter21 };
            vList[iMeter].FindDataView(this);
            this.Close();
        }
    }
}
