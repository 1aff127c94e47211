/*
 * EC data-list form: passes the meter type string to the base and selects meter index 1.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //EC 数据列表
    public class Form_RecEC_DataList : Form_RecDataList
    {
        public Form_RecEC_DataList(string sMeterType) : base(sMeterType)
        {
            iMeter = 1;
        }
    }
}
