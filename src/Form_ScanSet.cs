using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //范围设定：曲线X轴的起始、终止时间
    public partial class Form_ScanSet : Form
    {
        public Form_ScanSet()
        {
            InitializeComponent();
            // 未设定过范围时取当前曲线所导入数据的首末时间
            DateTime dStart = Form_RecMeter.RecWTPara.ScanStartDT, dEnd = Form_RecMeter.RecWTPara.ScanEndDT;
            Form_RecTeeChart vChart = Application.OpenForms["Form_RecMeter"]?.ActiveMdiChild as Form_RecTeeChart;
            RecfDataStr[] rec = (vChart != null && Form_RecMeter.RecWTPara.IsChartImPort[vChart.iMeter]) ? Form_RecMeter.RecWTPara.RecfData[vChart.iMeter] : null;
            if (dEnd <= dStart && rec != null && rec.Length > 0)
            {
                dStart = DateTime.FromOADate(rec[0].DT);
                dEnd = DateTime.FromOADate(rec[rec.Length - 1].DT);
            }
            if (dEnd > dStart) { dtpStart.Value = dStart; dtpEnd.Value = dEnd; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dtpEnd.Value <= dtpStart.Value)
            {
                MessageBox.Show("终止时间应晚于起始时间", "范围设定");
                return;
            }
            Form_RecMeter.RecWTPara.ScanStartDT = dtpStart.Value;
            Form_RecMeter.RecWTPara.ScanEndDT = dtpEnd.Value;
            this.Close();
        }
    }
}
