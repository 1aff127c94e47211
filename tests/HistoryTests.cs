/*
 * Drives the main window through its menus to check how recorded pH, EC and DO history files are
 * imported, shown, searched, ranged, coloured, printed and exported. DataFile writes a synthetic
 * record file to the temp folder, NewMain replaces the static RecWTPara and opens Form_RecMeter,
 * and Open answers the file dialog reached from a File > Open item. Each test then inspects chart
 * points, grid rows, window titles and the static parameters. Modal windows go through Ui.Modal,
 * whose returned strings the tests match against dialog captions; Answer scripts the first dialog
 * of one type and closes every other.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RData;
using Xunit;

namespace WFA_RWCalMeter.Tests
{
    public class HistoryTests
    {
        /// <summary>
        /// Time of the first record; the second and third are one and two minutes later (10:21:30
        /// and 10:22:30), the times the grid and CSV are expected to show.
        /// </summary>
        static readonly DateTime T0 = new DateTime(2024, 3, 5, 10, 20, 30);

        // 数据文件：32 字节索引 + 三条记录（温度 25.3/26.1/25.3 ℃，数值 7.12/7.34/8.05，间隔 1 分），取前 len 字节
        static string DataFile(string name, int len = 56)
        {
            // Each row is { temperature in tenths, value in hundredths }, so 253 reads back as
            // 25.3 ℃ and 712 as 7.12.
            short[,] v = { { 253, 712 }, { 261, 734 }, { 253, 805 } };
            // Bytes 0–31 stay zero as the index block, and record i starts at 32 + 8·i, so the
            // full file is 32 + 3·8 = 56 bytes.
            byte[] b = new byte[56];
            for (int i = 0; i < 3; i++)
            {
                int k = 32 + i * 8;
                DateTime t = T0.AddMinutes(i);
                b[k] = (byte)(v[i, 0] >> 8); b[k + 1] = (byte)v[i, 0];
                b[k + 2] = (byte)(v[i, 1] >> 8); b[k + 3] = (byte)v[i, 1];
                // Packs the time into 32 bits: year−2000 in bits 26–31, month 22–25, day 17–21,
                // hour 12–16, minute 6–11, second 0–5. T0 gives 24<<26 | 3<<22 | 5<<17 | 10<<12 |
                // 20<<6 | 30 = 0x60CAA51E.
                uint dt = (uint)((t.Year - 2000) << 26 | t.Month << 22 | t.Day << 17 | t.Hour << 12 | t.Minute << 6 | t.Second);
                BitConverter.GetBytes(dt).CopyTo(b, k + 4);
            }
            // Truncation builds the short files: 48 keeps the index and two whole records, while
            // 20 cuts into the 32-byte index itself.
            Array.Resize(ref b, len);
            string p = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(p, b);
            return p;
        }

        static Form_RecMeter NewMain()
        {
            // RecWTPara is static, so replacing it drops records, flags and settings left by an
            // earlier test before the window is built.
            Form_RecMeter.RecWTPara = new cRecParaDef();
            Form_RecMeter f = new Form_RecMeter();
            f.Show();
            Ui.Pump(100);
            return f;
        }

        // 文件 > 打开 > pH/EC/DO（n = 0/1/2），文件对话框选 path
        static List<string> Open(int n, string path)
        {
            // Items 1–3 of the File menu array open pH, EC and DO, hence n + 1.
            List<string> seen = Ui.Modal(() => Form_RecMeter.Tls_ToolStrip_01[n + 1].PerformClick(), Ui.ChooseFile(path));
            Ui.Pump(100);
            return seen;
        }

        static List<string> Click(ToolStripMenuItem m, Action<Form> onModal = null)
        {
            return Ui.Modal(() => m.PerformClick(), onModal);
        }

        // 应答第一个 T 窗口（在定时器事件之外执行，其间弹出的消息框仍能被关闭），其余模态窗口关闭
        static Action<Form> Answer<T>(Action<T> act) where T : Form
        {
            // done makes the action run once. A later window of type T is neither acted on nor
            // closed, and every window of another type is closed at once.
            bool done = false;
            return d =>
            {
                if (!(d is T)) d.Close();
                else if (!done) { done = true; d.BeginInvoke((Action)(() => act((T)d))); }
            };
        }

        // 窗口 > 全部关闭：之后仍可点的菜单项没有活动子窗口可用
        static void CloseAll() { Form_RecMeter.Tls_ToolStrip_06[4].PerformClick(); Ui.Pump(100); }

        static void Press(Form d, string name) { ((Button)d.Controls[name]).PerformClick(); }
        static Chart ChartOf(Form f) { return (Chart)f.Controls["tChart1"]; }
        static DataGridView GridOf(Form f) { return (DataGridView)f.Controls["dataGridView1"]; }

        [Fact]
        public void OpenpH_ChartAndListShowTheRecords_LanguageSwitchesCaptions()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h4_ph.dat"));
                Assert.True(Form_RecMeter.RecWTPara.IsChartImPort[0]);
                Assert.Equal("pH记录曲线 - h4_ph.dat", f.vfForm_RecMeter00.Text);
                Chart c = ChartOf(f.vfForm_RecMeter00);
                // Stored hundredths and tenths come back as doubles and are rounded before
                // comparing: 712 gives 7.12, 253 gives 25.3.
                Assert.Equal(new[] { 7.12, 7.34, 8.05 }, c.Series[0].Points.Select(p => Math.Round(p.YValues[0], 2)));
                Assert.Equal(new[] { 25.3, 26.1, 25.3 }, c.Series[1].Points.Select(p => Math.Round(p.YValues[0], 1)));
                // X values are OLE Automation dates in days, so six decimal places is about 0.04
                // s.
                Assert.Equal(T0.AddMinutes(2).ToOADate(), c.Series[0].Points[2].XValue, 6);
                Assert.Equal(T0.AddMinutes(1).ToOADate(), c.Series[1].Points[1].XValue, 6);

                Assert.Equal("pH记录数据 - h4_ph.dat", f.vfForm_RecMeter01.Text);
                DataGridView g = GridOf(f.vfForm_RecMeter01);
                Assert.Equal(3, g.Rows.Count);
                // The first cell is a 1-based sequence number, so grid row 1 shows 2. Value and
                // temperature come back as formatted strings.
                Assert.Equal(new object[] { 2, "2024-03-05 10:21:30", "7.34", "26.1" }, g.Rows[1].Cells.Cast<DataGridViewCell>().Select(k => k.Value));

                Click(Form_RecMeter.Tls_ToolStrip_05[4]);   //英文
                // English is expected to retitle the axis, both series and the grid headers, while
                // the window caption set at import stays Chinese.
                Assert.Equal(new[] { "Time", "pH", "Temp(℃)" }, new[] { c.ChartAreas[0].AxisX.Title, c.Series[0].Name, c.Series[1].Name });
                Assert.Equal("No.", g.Columns[0].HeaderText);
                Assert.StartsWith("pH记录曲线", f.vfForm_RecMeter00.Text);
                Click(Form_RecMeter.Tls_ToolStrip_05[3]);   //中文
                Assert.Equal("时间", c.ChartAreas[0].AxisX.Title);
                Assert.Equal("序号", g.Columns[0].HeaderText);
                f.Close();
            }
        }

        [Fact]
        public void OpenECAndDO_EachKeepsItsOwnRecordsAndTitles()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(1, DataFile("h4_ec.dat"));
                Open(2, DataFile("h4_do.dat", 48));   //两条记录
                // Opening EC and DO must leave the pH slot alone: its import flag false and its
                // record array null.
                Assert.Equal(new[] { false, true, true }, Form_RecMeter.RecWTPara.IsChartImPort);
                Assert.Null(Form_RecMeter.RecWTPara.RecfData[0]);
                Assert.Equal("EC记录曲线 - h4_ec.dat", f.vfForm_RecMeter10.Text);
                Assert.Equal("DO记录数据 - h4_do.dat", f.vfForm_RecMeter21.Text);
                Assert.Equal(3, ChartOf(f.vfForm_RecMeter10).Series[0].Points.Count);
                Assert.Equal(8.05, ChartOf(f.vfForm_RecMeter10).Series[0].Points[2].YValues[0], 3);
                // The 48-byte DO file holds only two whole records, so its chart has two points.
                Assert.Equal(2, ChartOf(f.vfForm_RecMeter20).Series[0].Points.Count);
                Assert.Equal("电导率(mS/cm)", ChartOf(f.vfForm_RecMeter10).ChartAreas[0].AxisY.Title);
                Assert.Equal("溶解氧(mg/L)", GridOf(f.vfForm_RecMeter21).Columns[2].HeaderText);
                Assert.Equal("7.34", GridOf(f.vfForm_RecMeter11).Rows[1].Cells[2].Value);
                Assert.Equal(2, GridOf(f.vfForm_RecMeter21).Rows.Count);
                f.Close();
            }
        }

        [Fact]
        public void ShortFileOrCancel_ImportsNothing_LeavesNoEarlierRecords()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h4_good.dat"));
                f.vfForm_RecMeter00.Close();
                // A 20-byte file is shorter than the index block. The open is expected to raise a
                // box titled 提示, import nothing and drop the records of the good file opened
                // before.
                Assert.Contains("提示", Open(0, DataFile("h4_short.dat", 20)));
                Assert.Null(Form_RecMeter.RecWTPara.RecfData[0]);   //前一个文件的记录不留给导出
                // Per the test's own note, closing the EC file dialog must count as cancel.
                Click(Form_RecMeter.Tls_ToolStrip_01[2]);   //EC：文件对话框被关闭 = 取消
                for (int n = 0; n < 2; n++)
                {
                    Assert.False(Form_RecMeter.RecWTPara.IsChartImPort[n]);
                    Assert.True(Form_RecMeter.Tls_ToolStrip_01[n + 1].Enabled);
                }
                // After the failed open the pH chart window still exists with no points, the list
                // window of the good import is disposed, and no EC list was created.
                Assert.Empty(ChartOf(f.vfForm_RecMeter00).Series[0].Points);
                Assert.Equal("EC记录曲线", f.vfForm_RecMeter10.Text);
                Assert.True(f.vfForm_RecMeter01.IsDisposed);
                Assert.Null(f.vfForm_RecMeter11);
                f.Close();
            }
        }

        [Fact]
        public void ClosingTheChart_LetsTheFileOpenAgain()
        {
            using (Form_RecMeter f = NewMain())
            {
                string p = DataFile("h4_again.dat");
                Open(0, p);
                // While a pH chart is open, its Open item stays disabled. Closing the chart must
                // re-enable the item and clear both the new-form and import flags.
                Assert.False(Form_RecMeter.Tls_ToolStrip_01[1].Enabled);
                f.vfForm_RecMeter00.Close();
                Ui.Pump(100);
                Assert.True(Form_RecMeter.Tls_ToolStrip_01[1].Enabled);
                Assert.False(Form_RecMeter.RecWTPara.IsChartFormNew[0] || Form_RecMeter.RecWTPara.IsChartImPort[0]);
                // Holding the old reference shows that the second open builds a new chart window
                // rather than reusing the closed one.
                Form_RecTeeChart old = f.vfForm_RecMeter00;
                Open(0, p);
                Assert.NotSame(old, f.vfForm_RecMeter00);
                Assert.True(Form_RecMeter.RecWTPara.IsChartImPort[0]);
                Assert.Equal(3, ChartOf(f.vfForm_RecMeter00).Series[0].Points.Count);
                f.Close();
            }
        }

        [Fact]
        public void Find_SelectsFirstMatch_NextAndPreviousStopAtTheEnds()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h4_find.dat"));
                Click(Form_RecMeter.Tls_ToolStrip_03[5]);   //查看 > 历史数据 > pH：列表在前
                DataGridView g = GridOf(f.vfForm_RecMeter01);
                // Putting the current cell on the last row shows that Find starts from the top:
                // 25.3 is in rows 0 and 2, and row 0 must be chosen.
                g.CurrentCell = g.Rows[2].Cells[0];
                Assert.Single(Click(Form_RecMeter.Tls_ToolStrip_02[3], Answer<Form_RecFind>(d =>   //查找
                {
                    d.Controls["txtFind"].Text = "25.3";
                    Press(d, "btnFind");
                })));
                Assert.Equal("25.3", Form_RecMeter.RecWTPara.sFindText);
                Assert.Equal(0, g.CurrentRow.Index);
                Assert.True(g.Rows[0].Selected);

                // Find next moves from row 0 to row 2 with no message. Past the last match it
                // shows a box titled 查找 and the row stays put, and Find previous behaves the same
                // way at row 0.
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_02[5]));        //查找下一个
                Assert.Equal(2, g.CurrentRow.Index);
                Assert.Equal(new[] { "查找" }, Click(Form_RecMeter.Tls_ToolStrip_02[5]));
                Assert.Equal(2, g.CurrentRow.Index);
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_02[4]));        //查找上一个
                Assert.Equal(0, g.CurrentRow.Index);
                Assert.Equal(new[] { "查找" }, Click(Form_RecMeter.Tls_ToolStrip_02[4]));

                using (Form_RecFind d = new Form_RecFind(0))   //空查找内容：提示，窗口不关
                {
                    d.Show();
                    d.Controls["txtFind"].Text = "";
                    // An empty search text gives one message box, keeps the dialog open and leaves
                    // the stored text 25.3.
                    Assert.Single(Ui.Modal(() => Press(d, "btnFind")));
                    Assert.True(d.Visible);
                    Assert.Equal("25.3", Form_RecMeter.RecWTPara.sFindText);
                }
                CloseAll();                                                     //查找、上一个、下一个：什么也不做
                // Indices 3, 4 and 5 are Find, Find previous and Find next. With no child window
                // left, they must open nothing.
                for (int k = 3; k <= 5; k++) Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_02[k]));
                f.Close();
            }
        }

        [Fact]
        public void ScanSet_StartsFromTheData_SetsTheAxis_RefusesAnInvertedRange()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h4_scan.dat"));
                DateTime s0 = default(DateTime), e0 = default(DateTime);
                Click(Form_RecMeter.Tls_ToolStrip_02[6], Answer<Form_ScanSet>(d =>   //范围设定
                {
                    DateTimePicker ps = (DateTimePicker)d.Controls["dtpStart"], pe = (DateTimePicker)d.Controls["dtpEnd"];
                    s0 = ps.Value; e0 = pe.Value;
                    ps.Value = T0.AddSeconds(30); pe.Value = T0.AddMinutes(1);
                    Press(d, "btnOK");
                }));
                // The dialog must open on the first and last record times, T0 and T0 + 2 min.
                Assert.Equal(T0, s0);
                Assert.Equal(T0.AddMinutes(2), e0);
                Axis x = ChartOf(f.vfForm_RecMeter00).ChartAreas[0].AxisX;
                // Choosing 10:21:00 to 10:21:30 must become the X axis bounds, again compared as
                // OA dates.
                Assert.Equal(T0.AddSeconds(30).ToOADate(), x.Minimum, 6);
                Assert.Equal(T0.AddMinutes(1).ToOADate(), x.Maximum, 6);

                using (Form_ScanSet d = new Form_ScanSet())
                {
                    d.Show();
                    // A fresh dialog shows the range set last, not the data's first time.
                    Assert.Equal(T0.AddSeconds(30), ((DateTimePicker)d.Controls["dtpStart"]).Value);   //当前范围
                    ((DateTimePicker)d.Controls["dtpStart"]).Value = T0.AddMinutes(5);
                    ((DateTimePicker)d.Controls["dtpEnd"]).Value = T0;
                    // A start of 10:25:30 after an end of 10:20:30 is refused with one box. The
                    // dialog stays open and the stored range keeps its previous bounds.
                    Assert.Single(Ui.Modal(() => Press(d, "btnOK")));
                    Assert.True(d.Visible);
                    Assert.Equal(T0.AddSeconds(30), Form_RecMeter.RecWTPara.ScanStartDT);
                    Assert.Equal(T0.AddMinutes(1), Form_RecMeter.RecWTPara.ScanEndDT);
                }
                CloseAll();                                                     //没有曲线窗口：对话框照开，关后不出错
                Assert.Single(Click(Form_RecMeter.Tls_ToolStrip_02[6]));
                f.Close();
            }
        }

        [Fact]
        public void DisplaySet_ColoursReachTheSeriesOfThatRecorder()
        {
            using (Form_RecMeter f = NewMain())
            {
                Open(1, DataFile("h4_col.dat"));
                Chart c = ChartOf(f.vfForm_RecMeter10);
                Assert.Equal(Color.Green, c.Series[0].Color);
                Color v0 = Color.Empty;
                Click(Form_RecMeter.Tls_ToolStrip_05[0], Answer<Form_RecDispSet>(d =>   //工具 > 显示设置
                {
                    v0 = d.Controls["btnValueColor"].BackColor;
                    d.Controls["btnValueColor"].BackColor = Color.Purple;
                    d.Controls["btnTempColor"].BackColor = Color.Olive;
                    Press(d, "btnOK");
                }));
                // The colour buttons must start from the current colours. Green is the EC default,
                // as asserted before the dialog opens.
                Assert.Equal(Color.Green, v0);
                Assert.Equal(Color.Purple, c.Series[0].Color);
                Assert.Equal(Color.Olive, c.Series[1].Color);
                Assert.Equal(Color.Purple, Form_RecMeter.RecWTPara.sDispSetPara.ECColor);
                // Only the active recorder's colour changes: ECColor becomes Purple, while pHColor
                // keeps Blue.
                Assert.Equal(Color.Blue, Form_RecMeter.RecWTPara.sDispSetPara.pHColor);
                CloseAll();
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_05[0]));
                f.Close();
            }
        }

        [Fact]
        public void Print_WritesAPdf_PreviewOnlyPreviews()
        {
            // Folders where a PDF printer may place its output. Only PDFs written after t count,
            // so files from earlier runs are ignored.
            string[] dirs = { "/var/spool/cups-pdf", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF") };
            DateTime t = DateTime.Now.AddSeconds(-1);
            Func<string[]> newPdfs = () => dirs.Where(Directory.Exists)
                .SelectMany(d => Directory.GetFiles(d, "*.pdf", SearchOption.AllDirectories))
                .Where(p => File.GetLastWriteTime(p) > t).ToArray();
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h4_print.dat"));
                bool preview = false;
                // RecPrint is called directly with File item 6 as sender. It is expected to open
                // only a print preview, which is closed without printing.
                Ui.Modal(() => f.vfForm_RecMeter00.RecPrint(Form_RecMeter.Tls_ToolStrip_01[6], EventArgs.Empty), d =>
                {
                    preview = d is PrintPreviewDialog;
                    d.Close();
                });
                Assert.True(preview);

                Assert.Equal(new[] { "Print" }, Click(Form_RecMeter.Tls_ToolStrip_01[5], Answer<Form>(d =>   //文件 > 打印
                    d.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick())));
                // Polls up to 100 times at 200 ms, about 20 s, for the print job to produce its
                // PDF.
                for (int i = 0; i < 100 && newPdfs().Length == 0; i++) Ui.Pump(200);
                Assert.Single(newPdfs());
                CloseAll();                                                     //打印仍可点：什么也不做
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_01[5]));
                f.Close();
            }
        }
    
        [Fact]
        public void Export_OnlyFromAChart_NeedsAFileName_WritesHeaderAndEveryRecordAsUtf8Csv()
        {
            string csv = Path.Combine(Path.GetTempPath(), "h5_ph.csv");
            // Deleting a leftover file means the checks below can pass only on what this export
            // writes.
            File.Delete(csv);
            using (Form_RecMeter f = NewMain())
            {
                Open(0, DataFile("h5_ph.dat"));
                // With the list window active, Export must show nothing; only an active chart
                // window exports.
                f.vfForm_RecMeter01.Activate();                                     //数据列表在前：不导出
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_01[4]));
                f.vfForm_RecMeter00.Activate();
                // Export is pressed first with no file name, which must give a prompt, and again
                // after the name is set. That gives two 提示 boxes, the second reporting completion.
                List<string> seen = Click(Form_RecMeter.Tls_ToolStrip_01[4], Answer<Form_RecExcelO>(d =>   //文件 > 导出
                {
                    Press(d, "btnExport");
                    d.Controls["txtFile"].Text = csv;
                    Press(d, "btnExport");
                }));
                Assert.Equal("pH 导出", seen[0]);
                Assert.Equal(2, seen.Count(c => c == "提示"));   //无文件名的提示、导出完成
                byte[] b = File.ReadAllBytes(csv);
                // The file must begin with the UTF-8 byte order mark EF BB BF, then a header and
                // one line per record.
                Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, b.Take(3));
                Assert.Equal(new[] { "时间,pH,温度(℃)", "2024-03-05 10:20:30,7.12,25.3", "2024-03-05 10:21:30,7.34,26.1",
                    "2024-03-05 10:22:30,8.05,25.3" }, File.ReadAllLines(csv));
                CloseAll();
                Assert.Empty(Click(Form_RecMeter.Tls_ToolStrip_01[4]));
                f.Close();
            }
        }
    }
}
