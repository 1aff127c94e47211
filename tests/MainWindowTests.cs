/*
 * Checks the main window's menus. A language switch must rewrite every menu caption, the About box
 * must show the window title, and the Window and Exit items must act on MDI children and on the
 * main form. AllCaptions walks all eight static menu-item arrays, so one caption left in the wrong
 * language fails the check.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace WFA_RWCalMeter.Tests
{
    public class MainWindowTests
    {
        static bool AllCaptions(Regex re)
        {
            foreach (ToolStripMenuItem[] a in new[] { Form_RecMeter.Tls_ToolStrip_00, Form_RecMeter.Tls_ToolStrip_01,
                Form_RecMeter.Tls_ToolStrip_02, Form_RecMeter.Tls_ToolStrip_03, Form_RecMeter.Tls_ToolStrip_04,
                Form_RecMeter.Tls_ToolStrip_05, Form_RecMeter.Tls_ToolStrip_06, Form_RecMeter.Tls_ToolStrip_07 })
                foreach (ToolStripMenuItem m in a)
                    if (!re.IsMatch(m.Text)) return false;
            return true;
        }

        [Fact]
        public void LoadsWithChineseMenusAndClock_LanguageItemsSwitchEveryCaption()
        {
            // The language setting is static, so it is set to 0 (Chinese) before the window loads.
            Form_RecMeter.RecWTPara.DispLanguage = 0;
            using (Form_RecMeter f = new Form_RecMeter())
            {
                f.Show();
                // Pumping for 1.3 s lets timers run before the status-bar time text is checked.
                Ui.Pump(1300);
                Assert.Equal("文件", Form_RecMeter.Tls_ToolStrip_00[0].Text);
                Assert.StartsWith("系统当前时间:", f.stu_ToolStripStatus[2].Text);

                Regex cjk = new Regex(@"[\u4e00-\u9fff]");
                Form_RecMeter.Tls_ToolStrip_05[4].PerformClick();   //英文
                // In English every caption must be non-empty and free of CJK characters. In
                // Chinese each caption must contain at least one.
                Assert.True(AllCaptions(new Regex(@"^[^\u4e00-\u9fff]+$")));
                Assert.Equal("File", Form_RecMeter.Tls_ToolStrip_00[0].Text);
                Assert.True(Form_RecMeter.Tls_ToolStrip_05[4].Checked);

                Form_RecMeter.Tls_ToolStrip_05[3].PerformClick();   //中文
                Assert.True(AllCaptions(cjk));
                Assert.Equal("关于", Form_RecMeter.Tls_ToolStrip_07[1].Text);
                f.Close();
            }
        }

        [Fact]
        public void AboutShowsTheMainWindowTitle()
        {
            using (Form_RecMeter f = new Form_RecMeter())
            {
                f.Show();
                Ui.Pump(100);
                string label = null;
                var seen = Ui.Modal(() => Form_RecMeter.Tls_ToolStrip_07[1].PerformClick(), d =>
                {
                    label = d.Controls["labName"].Text;
                    ((Button)d.Controls["btnOK"]).PerformClick();
                });
                Assert.Single(seen);
                Assert.Equal(f.Text, label);
                f.Close();
            }
        }
    
        [Fact]
        public void WindowItemsArrangeMinimizeAndCloseEveryChild_ExitClosesTheProgram()
        {
            // No using block, because Exit is expected to dispose the main window itself.
            Form_RecMeter f = new Form_RecMeter();
            f.Show();
            Form[] kids = new Form[3];
            for (int i = 0; i < kids.Length; i++)
            {
                kids[i] = new Form { MdiParent = f, Text = "child" + i };
                kids[i].Show();
            }
            Ui.Pump(100);
            Form_RecMeter.Tls_ToolStrip_06[0].PerformClick();   //层叠
            Ui.Pump(100);
            // After Cascade, the first two children must sit at different positions.
            Assert.NotEqual(kids[0].Location, kids[1].Location);
            Form_RecMeter.Tls_ToolStrip_06[3].PerformClick();   //全部最小化
            Assert.All(kids, k => Assert.Equal(FormWindowState.Minimized, k.WindowState));
            Form_RecMeter.Tls_ToolStrip_06[4].PerformClick();   //全部关闭
            Ui.Pump(100);
            Assert.All(kids, k => Assert.True(k.IsDisposed));
            Assert.False(f.IsDisposed);
            // Close All disposed only the children; Exit must dispose the main form too.
            Form_RecMeter.Tls_ToolStrip_01[7].PerformClick();   //退出
            Assert.True(f.IsDisposed);
        }
    }
}
