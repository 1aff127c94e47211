/*
 * Shows one meter's recorded data as a time chart. On load it builds a value series on the primary
 * Y axis and a temperature series on the secondary axis, applies colours and captions, then asks
 * for a data file. ImportFile parses the file, stores the records in Form_RecMeter.RecWTPara for
 * the export form and others, and plots them. Closing clears that meter's flags and re-enables its
 * toolbar item. ScanSetChart, RecPrint and SetLanguage are public for later changes.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace WFA_RWCalMeter
{
    //历史记录曲线：打开记录仪数据文件，数值（主Y轴）和温度（副Y轴）随时间的曲线
    public partial class Form_RecTeeChart : Form
    {
        //下标 0:pH，1:EC，2:DO；数值名称 [记录仪, 语言]
        public static readonly string[] sMeterName = { "pH", "EC", "DO" };
        /// <summary>
        /// Rows follow iMeter, columns the language index: sValueName[1,0] is "电导率(mS/cm)" and
        /// sValueName[1,1] is "EC(mS/cm)".
        /// </summary>
        public static readonly string[,] sValueName = { { "酸碱度(pH)", "pH" }, { "电导率(mS/cm)", "EC(mS/cm)" }, { "溶解氧(mg/L)", "DO(mg/L)" } };
        /// <summary>
        /// Static, so the last imported name per meter stays after the form closes; it is set only
        /// on a successful import.
        /// </summary>
        public static string[] sFileName = new string[3];    //导入的数据文件名，数据列表标题用
        /// <summary>
        /// Indexed [language, item], the reverse order of sValueName.
        /// </summary>
        private static readonly string[,] sCaption = { { "时间", "温度(℃)" }, { "Time", "Temp(℃)" } };

        /// <summary>
        /// Load reads this to choose the title, colours, names and data slot, so derived
        /// constructors must set it.
        /// </summary>
        internal int iMeter = 0;                             //记录仪序号，派生窗口设定
        private cFileProtocols cFilePro = new cFileProtocols();

        public Form_RecTeeChart()
        {
            InitializeComponent();
        }

        private void Form_RecTeeChart_Load(object sender, EventArgs e)
        {
            // 标题前六个字符（如"pH记录曲线"）供主窗口区分记录仪，中英文都不变
            this.Text = sMeterName[iMeter] + "记录曲线";
            ChartArea ca = tChart1.ChartAreas[0];
            ca.AxisX.LabelStyle.Format = "yyyy-MM-dd HH:mm:ss";
            // The secondary axis carries temperature; its grid is off so only the value axis draws
            // grid lines.
            ca.AxisY2.Enabled = AxisEnabled.True;
            ca.AxisY2.MajorGrid.Enabled = false;
            // Clearing guarantees Series[0] is the value and Series[1] the temperature, the
            // positions ScanSetChart, SetLanguage and ImportFile index by.
            tChart1.Series.Clear();
            tChart1.Series.Add("Value").ChartType = SeriesChartType.Line;
            tChart1.Series.Add("Temp").ChartType = SeriesChartType.Line;
            tChart1.Series[1].YAxisType = AxisType.Secondary;
            // "tChart1_pH" selects the colour branch for every meter, because ValueColor picks the
            // colour by iMeter.
            ScanSetChart("tChart1_pH");
            // Must follow series creation, since SetLanguage renames both series for the legend.
            SetLanguage(Form_RecMeter.RecWTPara.DispLanguage);

            // 取消或文件不对：空曲线，导入标志仍为 false
            if (openFileDialog1.ShowDialog() == DialogResult.OK) ImportFile(openFileDialog1.FileName);
        }

        //导入数据文件：记录存入 RecWTPara，画曲线
        private void ImportFile(string sFile)
        {
            // Read errors from File.ReadAllBytes are not caught here; GetRecData returns null for
            // a file that is not a data file.
            RecfDataStr[] rec = cFilePro.GetRecData(File.ReadAllBytes(sFile));
            Form_RecMeter.RecWTPara.RecfData[iMeter] = rec;     //不是数据文件时清掉前一个文件的记录
            if (rec == null)
            {
                MessageBox.Show("文件不足32字节索引，不是数据文件", "提示");
                return;
            }
            // The import flag is set only after a successful parse.
            Form_RecMeter.RecWTPara.IsChartImPort[iMeter] = true;
            sFileName[iMeter] = Path.GetFileName(sFile);
            // For example, the title becomes "EC记录曲线 - a.dat" and is also used as the chart title.
            this.Text += " - " + sFileName[iMeter];
            tChart1.Titles.Add("Title1").Text = this.Text;
            foreach (RecfDataStr r in rec)
            {
                // X is the record's OLE date number, the same scale the range branch of
                // ScanSetChart sets through ToOADate.
                tChart1.Series[0].Points.AddXY(r.DT, r.pHValue);
                tChart1.Series[1].Points.AddXY(r.DT, r.Temp);
            }
        }

        private void Form_RecTeeChart_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 可再次打开同一记录仪的文件
            Form_RecMeter.RecWTPara.IsChartFormNew[iMeter] = false;
            // Toolbar items are offset by one from the meter index, so closing the EC chart (1)
            // re-enables item 2.
            Form_RecMeter.RecWTPara.IsChartImPort[iMeter] = false;
            Form_RecMeter.Tls_ToolStrip_01[iMeter + 1].Enabled = true;
        }

        public void ScanSetChart(string sName)
        {
            switch (sName)
            {
                case "tChart1_Time":     //范围设定：X轴为扫描范围
                    // A reversed or zero-length range leaves the axis as it was.
                    if (Form_RecMeter.RecWTPara.ScanEndDT > Form_RecMeter.RecWTPara.ScanStartDT)
                    {
                        tChart1.ChartAreas[0].AxisX.Minimum = Form_RecMeter.RecWTPara.ScanStartDT.ToOADate();
                        tChart1.ChartAreas[0].AxisX.Maximum = Form_RecMeter.RecWTPara.ScanEndDT.ToOADate();
                    }
                    break;
                case "tChart1_pH":       //显示设置：曲线颜色
                case "tChart1_Time_EC":
                case "tChart1_Time_DO":
                    // Colours are read at call time, so a later call picks up changes saved by the
                    // display-settings dialog.
                    tChart1.Series[0].Color = Form_RecDispSet.ValueColor(iMeter);
                    tChart1.Series[1].Color = Form_RecMeter.RecWTPara.sDispSetPara.TempColor;
                    tChart1.Invalidate();
                    break;
            }
        }

        //打印曲线图；发送者为"打印预览"菜单项时只预览
        public void RecPrint(object sender, EventArgs e)
        {
            PrintDocument pd = new PrintDocument();
            pd.DocumentName = this.Text;
            pd.PrintPage += (s, ev) =>
            {
                // 曲线图按页边距等比缩放
                using (Bitmap bmp = new Bitmap(tChart1.Width, tChart1.Height))
                {
                    tChart1.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                    Rectangle m = ev.MarginBounds;
                    // The smaller ratio keeps the aspect: an 800×420 chart in a 650×900 margin
                    // gives k = min(0.8125, 2.14) = 0.8125, drawn at 650×341.25.
                    float k = Math.Min((float)m.Width / bmp.Width, (float)m.Height / bmp.Height);
                    ev.Graphics.DrawImage(bmp, m.X, m.Y, bmp.Width * k, bmp.Height * k);
                }
            };
            // Any sender that is not a ToolStripItem, or has another name, takes the print path.
            if ((sender as ToolStripItem)?.Name == "mItemPreview")
            {
                using (PrintPreviewDialog ppd = new PrintPreviewDialog()) { ppd.Document = pd; ppd.ShowDialog(); }
            }
            else
            {
                // Printing happens only after OK, on the printer chosen in the dialog.
                using (PrintDialog pdl = new PrintDialog()) { pdl.Document = pd; if (pdl.ShowDialog() == DialogResult.OK) pd.Print(); }
            }
        }

        public void SetLanguage(short iLanguage)
        {
            ChartArea ca = tChart1.ChartAreas[0];
            ca.AxisX.Title = sCaption[iLanguage, 0];
            // The chained assignment gives the axis title and the series (legend) name the same
            // text, e.g. "电导率(mS/cm)" for EC in language 0.
            ca.AxisY.Title = tChart1.Series[0].Name = sValueName[iMeter, iLanguage];
            // The temperature caption goes to both the secondary axis title and the legend.
            ca.AxisY2.Title = tChart1.Series[1].Name = sCaption[iLanguage, 1];
            tChart1.Invalidate();
        }
    }
}
