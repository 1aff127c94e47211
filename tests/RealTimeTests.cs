using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RecorderSim;
using Xunit;

namespace WFA_RWCalMeter.Tests
{
    public class RealTimeTests
    {
        // 共享状态复位（通讯参数回到缺省值），打开主窗口
        static Form_RecMeter Main()
        {
            typeof(Form_CommSet).TypeInitializer.Invoke(null, null);
            Form_RecMeter.IsRunKey_Pressed = false;
            Form_RecMeter.RecWTPara.DispLanguage = 0;
            Form_RecMeter f = new Form_RecMeter();
            f.Show();
            Ui.Pump(100);
            return f;
        }

        static NumericUpDown Nud(Form d, string n) { return (NumericUpDown)d.Controls[n]; }

        // 工具 > 通讯设置：edit 修改对话框，再按 button
        static void ComSet(Action<Form> edit, string button = "btnOK")
        {
            Ui.Modal(() => Form_RecMeter.Tls_ToolStrip_05[1].PerformClick(), d =>
            {
                edit(d);
                ((Button)d.Controls[button]).PerformClick();
            });
        }

        // 记录仪模拟器（listening 为 false 时端口空出、无人监听）+ 主窗口，通讯设置指向它，轮询 1 秒，
        // 再点“开始采集”的第 slot 项；body 得到实时窗口和其间消息框的正文（Mono 放在 msgbox_text）。
        // 结束时关闭实时窗口，免得它的定时器留到下一个测试
        static void Acquire(int slot, ushort value, ushort temp, bool listening, Action<Form_RecRealChart, List<string>> body)
        {
            // Port 0 lets the system pick a free port; sim.Port holds the one bound after Start.
            RecorderServer sim = new RecorderServer(0, value, temp);
            sim.Start();
            // Starting and then stopping leaves a port with no listener, so the connection attempt
            // fails.
            if (!listening) sim.Stop();
            Form_RecMeter f = Main();
            try
            {
                ComSet(d => { d.Controls["txtIP"].Text = "127.0.0.1"; Nud(d, "nudPort").Value = sim.Port; Nud(d, "nudPoll").Value = 1; });
                List<string> said = new List<string>();
                // The click and the 500 ms pump both run while Ui.Modal watches, so boxes raised
                // by the first poll are caught and closed.
                Ui.Modal(() => { Form_RecMeter.Tls_ToolStrip_04[slot].PerformClick(); Ui.Pump(500); }, d =>
                {
                    said.Add((string)d.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d));
                    d.Close();
                });
                body((Form_RecRealChart)f.MdiChildren[0], said);
            }
            finally
            {
                foreach (Form c in f.MdiChildren) c.Close();
                f.Close();
                sim.Stop();
            }
        }

        static string Lab(Form w, string n) { return w.Controls.Find(n, true)[0].Text; }
        static Chart Cht(Form w) { return (Chart)w.Controls.Find("chart1", true)[0]; }

        [Fact]
        public void CommSet_DefaultsBeforeOpening_CancelChangesNothing_OkStoresAndEnablesStart()
        {
            using (Form_RecMeter f = Main())
            {
                strWRecordComm s = Form_CommSet.sWRecordComm;
                Assert.Equal(new object[] { (short)0, "127.0.0.1", 502, (short)1, 5, (short)1000, 9600, "None" },
                    new object[] { s.IsRS485, Form_CommSet.IPText(s.IPAddress), s.Ports, s.DeviceID, s.i32PollingTime_s, s.ResponseTime_ms, s.i32Baud, s.sParity });

                string shown = null;
                // Cancel after editing must leave the stored settings equal to the defaults and
                // Start item 0 disabled.
                ComSet(d => { shown = d.Controls["txtIP"].Text + ":" + Nud(d, "nudPort").Value; d.Controls["txtIP"].Text = "10.1.2.3"; }, "btnCancel");
                Assert.Equal("127.0.0.1:502", shown);
                Assert.Equal(s, Form_CommSet.sWRecordComm);
                Assert.False(Form_RecMeter.Tls_ToolStrip_04[0].Enabled);

                ComSet(d =>
                {
                    ((ComboBox)d.Controls["cbMode"]).SelectedIndex = 1;
                    d.Controls["cbCom"].Text = "/dev/ttyUSB0";
                    ((ComboBox)d.Controls["cbBaud"]).SelectedItem = "19200";
                    ((ComboBox)d.Controls["cbParity"]).SelectedItem = "Even";
                    Nud(d, "nudAddr").Value = 7;
                    d.Controls["txtIP"].Text = "192.168.10.20";
                    Nud(d, "nudPort").Value = 5020;
                    Nud(d, "nudPoll").Value = 2;
                    Nud(d, "nudResp").Value = 500;
                });
                s = Form_CommSet.sWRecordComm;
                Assert.Equal(new object[] { (short)1, "/dev/ttyUSB0", 19200, "Even", (short)7, 5020, 2, (short)500 },
                    new object[] { s.IsRS485, s.sComID, s.i32Baud, s.sParity, s.DeviceID, s.Ports, s.i32PollingTime_s, s.ResponseTime_ms });
                Assert.Equal(new byte[] { 192, 168, 10, 20 }, new[] { s.IPAddress.byte3, s.IPAddress.byte2, s.IPAddress.byte1, s.IPAddress.byte0 });
                Assert.True(Form_RecMeter.Tls_ToolStrip_04[0].Enabled);
                f.Close();
            }
        }

        [Theory]
        [InlineData("192.168.1")]
        [InlineData("192.168.1.256")]
        [InlineData("a.b.c.d")]
        [InlineData("1.2.3.4.5")]
        public void CommSet_MalformedIpIsRefusedAndNothingStored(string ip)
        {
            typeof(Form_CommSet).TypeInitializer.Invoke(null, null);
            using (Form_CommSet d = new Form_CommSet())
            {
                d.Show();
                d.Controls["txtIP"].Text = ip;
                Nud(d, "nudPort").Value = 999;
                List<string> seen = Ui.Modal(() => ((Button)d.Controls["btnOK"]).PerformClick());
                // Too few parts, an octet over 255, letters and too many parts are each refused
                // with one 警告 box. The dialog stays open and the typed port 999 is not stored.
                Assert.Equal(new[] { "警告" }, seen);
                Assert.True(d.Visible);
                Assert.Equal(502, Form_CommSet.sWRecordComm.Ports);
            }
        }

        [Fact]
        public void PhWindow_ShowsValueAndTemp_PauseStops_StartPollsOnceATick_StopCloses()
        {
            // Register 4 = 712 and register 6 = 253 should show as 7.12 pH and 25.3 ℃, with one
            // point in each series.
            Acquire(1, 712, 253, true, (w, said) =>
            {
                Assert.Empty(said);
                Assert.Equal("7.12 pH", Lab(w, "label2"));
                Assert.Equal("25.3 ℃", Lab(w, "label1"));
                Chart c = Cht(w);
                Assert.Equal(new[] { 1, 1 }, new[] { c.Series[0].Points.Count, c.Series[1].Points.Count });

                Form_RecMeter.Tls_ToolStrip_04[8].PerformClick();     //暂停
                Ui.Pump(1300);
                // Paused for 1.3 s, longer than the 1 s poll, no second point may appear.
                Assert.Single(c.Series[0].Points);
                Form_RecMeter.Tls_ToolStrip_04[1].PerformClick();     //再开始：100 ms 后一次，下一次在 1 s 后
                Ui.Pump(600);
                // After restart the first poll is due after 100 ms and the next 1 s later, so
                // within 600 ms exactly one point is added.
                Assert.Equal(2, c.Series[0].Points.Count);

                Form_RecMeter.Tls_ToolStrip_04[5].PerformClick();     //停止 > pH
                Ui.Pump(100);
                Assert.True(w.IsDisposed);
                Assert.False(Form_RecMeter.IsRunKey_Pressed);
            });
        }

        [Fact]
        public void EcWindow_ShowsItsOwnNameUnitRangeAndColour_CloseBoxHandsBackEcItems()
        {
            Acquire(2, 1234, 200, true, (w, said) =>
            {
                Assert.Equal("12.34 mS/cm", Lab(w, "label2"));
                ChartArea a = Cht(w).ChartAreas[0];
                // 1234 hundredths is 12.34 mS/cm. The EC axis is expected to carry its Chinese
                // title and a maximum of 20.
                Assert.Equal("电导率(mS/cm) 20", a.AxisY.Title + " " + a.AxisY.Maximum);
                Assert.Equal(Form_RecMeter.RecWTPara.sDispSetPara.ECColor, Cht(w).Series[0].Color);
                Assert.Equal("Ch1_EC EC Ch1_EC HH:mm:ss", Cht(w).Titles[0].Name + " " + Cht(w).Series[0].Name + " " + Lab(w, "label25") + " " + a.AxisX.LabelStyle.Format);

                w.Close();                                              //关闭框：交回 EC 的开始/停止项，pH 的不动
                Ui.Pump(100);
                ToolStripItem[] t = Form_RecMeter.Tls_ToolStrip_04;
                // Closing the EC window by its close box must leave only EC's Start item (index 2)
                // enabled among items 1, 2, 3, 5 and 6.
                Assert.Equal(new[] { false, true, false, false, false }, new[] { t[1].Enabled, t[2].Enabled, t[3].Enabled, t[5].Enabled, t[6].Enabled });
            });
        }

        [Fact]
        public void StartWithNoServer_ReportsTheFailure_TimerStaysStopped()
        {
            // Slot 3 is DO's Start item. With nothing listening, the connection fails before any
            // poll.
            Acquire(3, 0, 0, false, (w, said) =>                       //DO 的开始项
            {
                //先是连接错误，再是“连接不成功”；没有轮询的“通讯不成功”
                Assert.Equal(2, said.Count);
                // Exactly two boxes are expected, the connection error and then this text; a third
                // would mean a poll was tried.
                Assert.Equal("连接不成功，检查通讯参数", said[1]);
                Assert.Empty(Cht(w).Series[0].Points);
            });
        }

        [Fact]
        public void DeviceWindow_ShowsTheLink()
        {
            typeof(Form_CommSet).TypeInitializer.Invoke(null, null);
            Form_CommSet.sWRecordComm.Ports = 5020;
            using (Form_RecDevice d = new Form_RecDevice())
                Assert.Equal("TCP/IP  127.0.0.1:5020\n仪器地址: 1", d.Controls["labLink"].Text);
            // With IsRS485 = 1 the link text names the serial port, the default 9600 baud and None
            // parity, and no longer shows the TCP port.
            Form_CommSet.sWRecordComm.IsRS485 = 1;
            Form_CommSet.sWRecordComm.sComID = "/dev/ttyUSB0";
            using (Form_RecDevice d = new Form_RecDevice())
                Assert.Equal("RS485  /dev/ttyUSB0  9600, None\n仪器地址: 1", d.Controls["labLink"].Text);
        }
    }
}
