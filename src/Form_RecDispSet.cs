/*
 * Lets the user choose one meter's curve colour and the shared temperature colour. Nothing is
 * saved until OK, which copies both button colours into Form_RecMeter.RecWTPara.sDispSetPara. The
 * chart form calls ValueColor to read the meter's current colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RData;

namespace WFA_RWCalMeter
{
    //显示设置：记录仪 iMeter 的曲线颜色和温度曲线颜色，按钮底色即所选颜色
    public partial class Form_RecDispSet : Form
    {
        private int iMeter;

        public Form_RecDispSet(int iMeter)
        {
            InitializeComponent();
            this.iMeter = iMeter;
            // Both buttons start from the stored settings, so reopening the dialog shows the last
            // saved choice.
            btnValueColor.BackColor = ValueColor(iMeter);
            btnTempColor.BackColor = Form_RecMeter.RecWTPara.sDispSetPara.TempColor;
        }

        //记录仪 iMeter（0:pH，1:EC，2:DO）的曲线颜色
        public static Color ValueColor(int iMeter)
        {
            strDispSetPara p = Form_RecMeter.RecWTPara.sDispSetPara;
            // The index order is 0 pH, 1 EC, 2 DO; any other iMeter throws
            // IndexOutOfRangeException.
            return new[] { p.pHColor, p.ECColor, p.DOColor }[iMeter];
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            // The dialog opens on the button's current colour; Cancel leaves the button unchanged.
            colorDialog1.Color = btn.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK) btn.BackColor = colorDialog1.Color;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Any iMeter other than 0 or 1 lands in the DOColor branch.
            if (iMeter == 0) Form_RecMeter.RecWTPara.sDispSetPara.pHColor = btnValueColor.BackColor;
            else if (iMeter == 1) Form_RecMeter.RecWTPara.sDispSetPara.ECColor = btnValueColor.BackColor;
            else Form_RecMeter.RecWTPara.sDispSetPara.DOColor = btnValueColor.BackColor;
            Form_RecMeter.RecWTPara.sDispSetPara.TempColor = btnTempColor.BackColor;
            this.Close();
        }
    }
}
