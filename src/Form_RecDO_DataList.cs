/*
 * Record list for meter index 2, set through iMeter before the base form loads.
 */
using System;
using System.Windows.Forms;

namespace WFA_RWCalMeter
{
    //DO 数据列表
    public class Form_RecDO_DataList : Form_RecDataList
    {
        public Form_RecDO_DataList(string sMeterType) : base(sMeterType)
        {
            iMeter = 2;
        }
    }
}
