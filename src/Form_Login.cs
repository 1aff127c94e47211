/*
 * Holds only the shared protocol info object, created when the class is first used.
 */
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //登录窗口：只保存通讯协议的全局数据（ccsFileProtocols 使用）
    public class Form_Login : Form
    {
        public static cProtocol_Info gProtocolInfo = new cProtocol_Info();
    }
}
