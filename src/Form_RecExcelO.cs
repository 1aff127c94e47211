/*
 * Writes the records imported for one meter into a CSV file, with the path chosen in a save dialog
 * or typed in. The records are read from Form_RecMeter.RecWTPara.RecfData, which the history-chart
 * form fills on import. If nothing has been imported, only the header row is written.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //导出：把记录仪 n 导入的记录写成 Excel 可打开的 CSV 文件
    public partial class Form_RecExcelO : Form
    {
        private int mMeter;   //0:pH，1:EC，2:DO

        public Form_RecExcelO(int iMeter)
        {
            InitializeComponent();
            mMeter = iMeter;
            this.Text = Form_RecTeeChart.sMeterName[iMeter] + " 导出";
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) txtFile.Text = saveFileDialog1.FileName;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // A name that is only whitespace counts as empty; the trimmed name is the one written
            // to.
            if (txtFile.Text.Trim() == "")
            {
                MessageBox.Show("请输入文件名！", "提示");
                return;
            }
            //UTF-8 带 BOM，表头后每行：时间、数值、温度
            StringBuilder sb = new StringBuilder();
            // Column 1 of sValueName is used, so the header stays English whatever the display
            // language, e.g. "EC(mS/cm)" for meter 1.
            sb.AppendLine("时间," + Form_RecTeeChart.sValueName[mMeter, 1] + ",温度(℃)");
            // A null slot, from no import or a non-data file, becomes an empty array, so the file
            // gets only the header and the message reports 0 records.
            RecfDataStr[] rec = Form_RecMeter.RecWTPara.RecfData[mMeter] ?? new RecfDataStr[0];
            foreach (RecfDataStr r in rec)
            {
                // InvariantCulture keeps a dot as the decimal mark so commas only separate fields;
                // r.DT is an OLE date, whose fraction .5 prints as 12:00:00. The value column
                // always comes from r.pHValue, whatever the meter.
                sb.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss},{1:0.00},{2:0.0}",
                    DateTime.FromOADate(r.DT), r.pHValue, r.Temp));
            }
            File.WriteAllText(txtFile.Text.Trim(), sb.ToString(), new UTF8Encoding(true));
            MessageBox.Show("导出完成：" + rec.Length + " 条记录", "提示");
            this.Close();
        }
    }
}
