using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //子窗口列表中的 MDI 子窗口，名为 "ListView<序号>"
    public class class_MDIForm : Form
    {
        public class_MDIForm(ushort formtype, int index, Form_RecMeter parent)
        {
            Name = "ListView" + index.ToString();
            Text = Name;
            MdiParent = parent;
            Show();
        }
    }
}
