/*
 * Lets a test click a menu item that opens modal windows and still control them. A WinForms timer
 * runs on the UI thread, so it keeps ticking inside the modal loop a blocking call starts. On each
 * tick it hands every visible modal form to a handler. `ChooseFile` builds such a handler for file
 * dialogs and message boxes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WFA_RWCalMeter.Tests
{
    // 测试辅助：处理窗口消息，应答模态窗口（消息框、对话框）
    static class Ui
    {
        /// <summary>
        /// Runs at least one DoEvents even when ms is 0.
        /// </summary>
        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (sw.ElapsedMilliseconds < ms);
        }

        // 执行 act；其间每出现一个模态窗口，记下标题并交给 onModal（默认关闭它）
        public static List<string> Modal(Action act, Action<Form> onModal = null)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                // Copied first because closing a form changes Application.OpenForms during the
                // loop.
                foreach (Form f in new List<Form>(EnumForms()))
                {
                    if (!f.Modal || !f.Visible) continue;
                    // A form left open by onModal is recorded again on every later tick.
                    captions.Add(f.Text);
                    if (onModal != null) onModal(f); else f.Close();
                }
            };
            t.Start();
            // Pump(200) gives forms still open after act returns a few more ticks; finally stops
            // the timer even when an assertion throws.
            try { act(); Pump(200); }
            finally { t.Stop(); t.Dispose(); }
            return captions;
        }

        // Mono 的文件对话框：填入文件名并按 Open/Save；其它模态窗口（消息框）关闭
        public static Action<Form> ChooseFile(string path)
        {
            //对话框从 ~/Desktop 开始，该目录不存在时 Mono 拒绝打开任何文件（新机器上即如此）
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            return f =>
            {
                Button ok = null;
                foreach (Control k in f.Controls)
                {
                    // The editable combo box is taken as the file-name field; drop-down-only boxes
                    // (such as a file type list) are left unchanged.
                    if (k is ComboBox && ((ComboBox)k).DropDownStyle != ComboBoxStyle.DropDownList) k.Text = path;
                    if (k is Button && (k.Text == "Open" || k.Text == "Save")) ok = (Button)k;
                }
                // A form without an Open or Save button is treated as a message box and closed.
                if (ok != null) ok.PerformClick(); else f.Close();
            };
        }

        static IEnumerable<Form> EnumForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
