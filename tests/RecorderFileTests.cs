/*
 * Drives the main window's recorder-file menu items against files built byte by byte in the temp
 * folder, and checks the title and rows of the list window each item opens. `DT`, `Index` and
 * `Write` produce the file bytes, `Open` clicks a menu item and answers the dialogs it raises, and
 * `WithMain` wraps each test in a fresh main window. Because the data arrays and language setting
 * are static on `Form_RecMeter`, each test sets what it needs before the window is created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WFA_RWCalMeter.Tests
{
    // 查看记录仪文件（文件索引、通道参数、事件、报警）与数据统计，经主窗口菜单打开
    public class RecorderFileTests
    {
        // 日期时间压缩：年-2000:6 | 月:4 | 日:5 | 时:5 | 分:6 | 秒:6
        static uint DT(int y, int mo, int d, int h, int mi, int s)
        {
            // The six fields total 32 bits, with seconds in the lowest 6. Nothing is masked, so
            // each argument must fit its width or it spills into the next field; in DT(2024,…) the
            // year field holds 24.
            return (uint)((((((y - 2000) << 4 | mo) << 5 | d) << 5 | h) << 6 | mi) << 6 | s);
        }

        /// <summary>
        /// Builds a 32-byte index record in machine byte order: two 4-byte times, eight 16-bit
        /// values (16 bytes), then two 32-bit values. The test expects codes 4, 2 and 3 to show as
        /// PH值, 报警记录 and 最大值, and 0x120, 0x140 and 0x300 to show as 288, 320 and 768.
        /// </summary>
        static byte[] Index(ushort sig, ushort run, ushort dat, ushort itv)
        {
            List<byte> b = new List<byte>();
            b.AddRange(BitConverter.GetBytes(DT(2024, 3, 5, 10, 20, 30)));
            b.AddRange(BitConverter.GetBytes(DT(2024, 3, 6, 8, 0, 5)));
            foreach (ushort v in new ushort[] { sig, run, dat, itv, 0x120, 0x140, 0x300, 16 }) b.AddRange(BitConverter.GetBytes(v));
            b.AddRange(BitConverter.GetBytes(70000u));
            b.AddRange(BitConverter.GetBytes(3u));
            return b.ToArray();
        }

        static string Write(string name, IEnumerable<byte> b)
        {
            // Fixed names in the temp folder mean each run overwrites the previous file.
            string path = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllBytes(path, b.ToArray());
            return path;
        }

        // 点菜单项：文件对话框选 path，消息框关闭；窗口装入后读出标题和列表各行（列以 | 分隔）并关闭
        static List<string> Open(ToolStripMenuItem item, string path, List<string> captions = null)
        {
            List<string> rows = new List<string>();
            List<string> seen = Ui.Modal(() => item.PerformClick(), f =>
            {
                // Everything except the list window (the file dialog and any message box) goes to
                // ChooseFile, which fills in the path or closes the box.
                if (!(f is Form_RecFileList)) { Ui.ChooseFile(path)(f); return; }
                // The list window is read only once it is the newest open form; if a message box
                // sits over it, the timer retries on a later tick.
                if (Application.OpenForms[Application.OpenForms.Count - 1] != f) return;
                rows.Add(f.Text);
                foreach (ListViewItem li in ((ListView)f.Controls["listView1"]).Items)
                    rows.Add(string.Join("|", li.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)));
                f.Close();
            });
            // The captions hold every modal title seen, so a caller can check for a message box
            // such as 提示.
            if (captions != null) captions.AddRange(seen);
            return rows;
        }

        static void WithMain(Action act)
        {
            // The language field is static, so it is reset before the form is built to keep
            // earlier tests from affecting the labels.
            Form_RecMeter.RecWTPara.DispLanguage = 0;
            using (Form_RecMeter m = new Form_RecMeter())
            {
                m.Show();
                // Lets the main window finish showing before a menu item is clicked.
                Ui.Pump(100);
                act();
                m.Close();
            }
        }

        [Fact]
        public void FileInfo_ListsIndexWithMeaningsAndUnknownCodesAsNumbers()
        {
            string path = Write("rec_info.bin", Index(4, 2, 3, 12));
            WithMain(() =>
            {
                List<string> rows = Open(Form_RecMeter.Tls_ToolStrip_03[8], path);
                Assert.Equal(new[] { "系统参数", "文件起始时间|2024-03-05 10:20:30", "文件终止时间|2024-03-06 08:00:05",
                    "信号类型|PH值", "文件操作类型|报警记录", "数据类型|最大值", "数据采样时间|12",
                    "前一项FRAM地址|288", "后一项FRAM地址|320", "FRAM起始地址|768", "FRAM长度(页)|16",
                    "FLASH起始页|70000", "FLASH长度(扇区)|3" }, rows);
            });
        }

        [Fact]
        public void ChannelParameterFiles_ListFieldsInOrder_ShortFileIsRefused()
        {
            // 45 shorts (90 bytes) valued −1…−45, so row i must show field i with value −i. That
            // gives 46 rows including the caption.
            string ph = Write("rec_ph.par", Enumerable.Range(1, 45).SelectMany(i => BitConverter.GetBytes((short)-i)));
            string ec = Write("rec_ec.par", Enumerable.Range(1, 45).SelectMany(i => BitConverter.GetBytes(100000 + i)));
            // 179 bytes is one byte short of 45 four-byte values. The window should open with only
            // its caption and raise a 提示 message.
            string shortEc = Write("rec_ec_short.par", new byte[179]);
            WithMain(() =>
            {
                List<string> rows = Open(Form_RecMeter.Tls_ToolStrip_03[10], ph);
                Assert.Equal(46, rows.Count);
                Assert.Equal("pH 通道参数", rows[0]);
                Assert.Equal("Sys.TempBMode|-1", rows[1]);
                Assert.Equal("sCal.in_pHL|-6", rows[6]);
                Assert.Equal("Ao[0].TypeCh|-18", rows[18]);
                Assert.Equal("Do[1].ValueCh_Temp2|-45", rows[45]);

                rows = Open(Form_RecMeter.Tls_ToolStrip_03[11], ec);
                Assert.Equal(46, rows.Count);
                Assert.Equal("EC 通道参数", rows[0]);
                Assert.Equal("Sys.TCompMode|100001", rows[1]);
                Assert.Equal("Ao[0].Type|100018", rows[18]);
                Assert.Equal("Do[1].Value_TDS2|100045", rows[45]);

                List<string> captions = new List<string>();
                Assert.Equal(new[] { "EC 通道参数" }, Open(Form_RecMeter.Tls_ToolStrip_03[11], shortEc, captions));
                Assert.Contains("提示", captions);
            });
        }

        [Fact]
        public void EventFile_ListsUsedEntriesOnly()
        {
            List<byte> b = new List<byte> { 1, 2 };
            b.AddRange(BitConverter.GetBytes((short)300));
            b.AddRange(BitConverter.GetBytes(DT(2024, 1, 2, 3, 4, 5)));
            // An entry is 8 bytes: two single bytes, a 16-bit value and a time. An all-zero entry
            // is skipped, but the next entry's leading 0 followed by 7 is still listed.
            b.AddRange(new byte[8]);                                   //未用条目
            b.AddRange(new byte[] { 0, 7 });
            b.AddRange(BitConverter.GetBytes((short)-2));
            b.AddRange(BitConverter.GetBytes(DT(2025, 12, 31, 23, 59, 58)));
            b.AddRange(new byte[8 * 50]);
            string path = Write("rec_evt.bin", b);
            // Columns are time, byte 1, byte 2, value, so {1,2,300} becomes "…|1|2|300".
            WithMain(() => Assert.Equal(new[] { "EC事件列表", "2024-01-02 03:04:05|1|2|300", "2025-12-31 23:59:58|0|7|-2" },
                Open(Form_RecMeter.Tls_ToolStrip_03[15], path)));
        }

        [Fact]
        public void AlarmFile_ListsRecordsWithDecodedTimes()
        {
            // Alarm records follow the 32-byte index header, 8 bytes each: two big-endian 16-bit
            // values, then the time.
            List<byte> b = new List<byte>(Index(4, 2, 1, 4));
            b.AddRange(new byte[] { 0x00, 0xFD, 0x02, 0xC8 });         //25.3℃，7.12
            b.AddRange(BitConverter.GetBytes(DT(2024, 3, 5, 10, 20, 30)));
            b.AddRange(new byte[] { 0xFF, 0xEC, 0x00, 0x64 });         //-2.0℃，1.00
            b.AddRange(BitConverter.GetBytes(DT(2024, 3, 5, 10, 21, 0)));
            b.AddRange(new byte[] { 1, 2, 3 });                        //不足一条
            string path = Write("rec_alarm.bin", b);
            // 0x00FD = 253 / 10 → 25.3 and 0x02C8 = 712 / 100 → 7.12. 0xFFEC = −20 → −2 and 0x0064
            // = 100 → 1, printed without trailing zeros. The 3 leftover bytes produce no row.
            WithMain(() => Assert.Equal(new[] { "DO报警列表", "2024-03-05 10:20:30|7.12|25.3", "2024-03-05 10:21:00|1|-2" },
                Open(Form_RecMeter.Tls_ToolStrip_03[20], path)));
        }

        [Fact]
        public void DataAnalysis_StatisticsOfTheImportedRecordsOfEachRecorder()
        {
            Func<int, double> t = m => new DateTime(2024, 5, 1, 8, m, 0).ToOADate();
            // The records are out of time order, so start and end must be 08:00 and 08:10 from the
            // times themselves, not from array order. Temperature average: (25 + 24 + 26.5) / 3 =
            // 25.1667 → 25.17.
            Form_RecMeter.RecWTPara.RecfData[0] = new[] {
                new RecfDataStr { DT = t(10), pHValue = 7.5f, Temp = 25f },
                new RecfDataStr { DT = t(0), pHValue = 6.9f, Temp = 24f },
                new RecfDataStr { DT = t(5), pHValue = 7.2f, Temp = 26.5f } };
            Form_RecMeter.RecWTPara.RecfData[1] = new[] { new RecfDataStr { DT = t(1), pHValue = 1.25f, Temp = 20f } };
            WithMain(() =>
            {
                // These items are enabled by hand here; no path is given because no file dialog is
                // expected.
                Form_RecMeter.Tls_ToolStrip_03[22].Enabled = true;
                Form_RecMeter.Tls_ToolStrip_03[23].Enabled = true;
                Assert.Equal(new[] { "pH数据统计", "记录数|3", "起始时间|2024-05-01 08:00:00", "终止时间|2024-05-01 08:10:00",
                    "pH最小值|6.90", "pH最大值|7.50", "pH平均值|7.20", "温度最小值|24.00", "温度最大值|26.50", "温度平均值|25.17" },
                    Open(Form_RecMeter.Tls_ToolStrip_03[22], null));
                Assert.Equal(new[] { "EC数据统计", "记录数|1", "起始时间|2024-05-01 08:01:00", "终止时间|2024-05-01 08:01:00",
                    "EC最小值|1.25", "EC最大值|1.25", "EC平均值|1.25", "温度最小值|20.00", "温度最大值|20.00", "温度平均值|20.00" },
                    Open(Form_RecMeter.Tls_ToolStrip_03[23], null));
            });
        }
    }
}
