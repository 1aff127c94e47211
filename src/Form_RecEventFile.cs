/*
 * Lists one meter's event file as rows of time, operator, type and data, using the base form's
 * file dialog and parser.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    public partial class Form_RecEventFile : Form_RecFileList
    {
        public Form_RecEventFile(int iMeter)
        {
            InitializeComponent();
            // InitializeComponent has already set the title to "事件列表", so iMeter 1 gives "EC事件列表".
            Text = sMeterName[iMeter] + Text;
        }

        //打开事件文件，列出各已用条目（全0条目未用）：时间、操作者、类型、数据
        protected override void FillList()
        {
            byte[] bFile = OpenRecFile();
            // Cancelling the dialog leaves the list empty.
            if (bFile == null) return;
            foreach (strEventsList.EventsStr ev in cFilePro.GetEventsList(bFile).Events)
                if (ev.Owner != 0 || ev.type != 0 || ev.userdat != 0 || ev.DT.uldata != 0)
                    AddRow(cFilePro.GetDateTime(ev.DT.uldata, ""), ev.Owner, ev.type, ev.userdat);
        }
    }
}
