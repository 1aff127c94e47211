/*
 * Base form for the read-only file viewers. On load it calls the virtual FillList, which each
 * subclass overrides to open a file with OpenRecFile, parse it with the shared cFileProtocols
 * instance, and add rows with AddRow. The base FillList does nothing, so the plain form shows an
 * empty list.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //记录仪文件列表窗口的基类：装入时选文件、读出，逐行填入列表
    public partial class Form_RecFileList : Form
    {
        protected static readonly string[] sMeterName = Form_RecTeeChart.sMeterName;
        protected cFileProtocols cFilePro = new cFileProtocols();

        public Form_RecFileList()
        {
            InitializeComponent();
        }

        //窗口装入时填列表
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // FillList runs after base.OnLoad, so Load handlers and the derived constructor's
            // title and columns are in place before the file dialog opens.
            FillList();
        }

        protected virtual void FillList()
        {
        }

        //选择并读出文件；取消返回 null
        protected byte[] OpenRecFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // The dialog reuses the form title, so the user sees which kind of file to pick.
                dlg.Title = Text;
                dlg.Filter = "记录仪文件(*.*)|*.*";
                return dlg.ShowDialog() == DialogResult.OK ? File.ReadAllBytes(dlg.FileName) : null;
            }
        }

        //文件短于其格式：提示，不列出
        protected void MsgShort()
        {
            MessageBox.Show("文件长度不足，无法读取！", "提示");
        }

        //列表加一行
        protected void AddRow(params object[] oItem)
        {
            // Each argument goes through Convert.ToString in order; the first becomes the item
            // text and the rest become sub-items matching the designer's columns.
            listView1.Items.Add(new ListViewItem(Array.ConvertAll(oItem, Convert.ToString)));
        }

        //OLE 日期 -> 显示字符串
        protected static string OADateStr(double dt)
        {
            // Uses the same format as the history chart's X-axis labels.
            return DateTime.FromOADate(dt).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
