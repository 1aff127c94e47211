/*
 * Fills a read-only grid with one meter's imported records when the form loads, numbering the rows
 * from 1. It also offers a search used by menu items and the find window. iMeter picks the title,
 * the column headers and the data, so a derived form sets it before Load. Closing the form clears
 * that meter's IsListFormNew flag.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //历史数据列表：导入记录的序号、时间、数值、温度
    public partial class Form_RecDataList : Form
    {
        private static readonly string[,] sHeader = { { "序号", "时间", "温度(℃)" }, { "No.", "Time", "Temp(℃)" } };

        internal int iMeter = 0;                             //记录仪序号，派生窗口设定

        public Form_RecDataList(string sMeterType)
        {
            InitializeComponent();
            // The designer defines no columns, so all four are created here; SetLanguage names
            // them at load.
            dataGridView1.ColumnCount = 4;                   //序号、时间、数值、温度
        }

        private void Form_RecDataList_Load(object sender, EventArgs e)
        {
            // 标题前六个字符（如"pH记录数据"）供主窗口区分记录仪
            this.Text = Form_RecTeeChart.sMeterName[iMeter] + "记录数据 - " + Form_RecTeeChart.sFileName[iMeter];
            SetLanguage(Form_RecMeter.RecWTPara.DispLanguage);
            RecfDataStr[] rec = Form_RecMeter.RecWTPara.RecfData[iMeter];
            // There is no null check, so RecfData[iMeter] must be set before the form loads.
            for (int i = 0; i < rec.Length; i++)
            {
                // For example, a pH of 7 shows as 7.00 and a temperature of 25 as 25.0.
                dataGridView1.Rows.Add(i + 1, DateTime.FromOADate(rec[i].DT).ToString("yyyy-MM-dd HH:mm:ss"),
                    rec[i].pHValue.ToString("0.00"), rec[i].Temp.ToString("0.0"));
            }
        }

        private void Form_RecDataList_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form_RecMeter.RecWTPara.IsListFormNew[iMeter] = false;
        }

        //查找：从当前行起，"查找上一个"向上，否则向下，到下一个含查找内容的行；查找窗口从首行查起
        public void FindDataView(object sender)
        {
            // A sender with any other name, or one that is not a ToolStripItem, searches downward.
            int iStep = ((sender as ToolStripItem)?.Name == "mItemFindP") ? -1 : 1;
            // Starting at -1 with a step of 1 makes row 0 the first row checked.
            int i = (sender is Form_RecFind || dataGridView1.CurrentRow == null) ? -1 : dataGridView1.CurrentRow.Index;
            // The search stops at either end of the grid without wrapping around.
            for (i += iStep; i >= 0 && i < dataGridView1.Rows.Count; i += iStep)
            {
                foreach (DataGridViewCell c in dataGridView1.Rows[i].Cells)
                {
                    // A match is a case-sensitive substring of any cell, so "25" can match in the
                    // time, value or temperature column.
                    if (c.Value.ToString().Contains(Form_RecMeter.RecWTPara.sFindText))
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];   //选中并滚动到该行
                        return;
                    }
                }
            }
            MessageBox.Show("未找到：" + Form_RecMeter.RecWTPara.sFindText, "查找");
        }

        public void SetLanguage(short iLanguage)
        {
            dataGridView1.Columns[0].HeaderText = sHeader[iLanguage, 0];
            dataGridView1.Columns[1].HeaderText = sHeader[iLanguage, 1];
            // iLanguage must be 0 or 1; column 2 takes the meter's value name from
            // Form_RecTeeChart.
            dataGridView1.Columns[2].HeaderText = Form_RecTeeChart.sValueName[iMeter, iLanguage];
            dataGridView1.Columns[3].HeaderText = sHeader[iLanguage, 2];
        }
    }
}
