/*
 * Editing state for a value field, plus fixed tables: Scale holds the powers of ten from 1 to
 * 1000, and two four-entry tables repeat 900 and 4500.
 */
namespace WFA_RWCalMeter
{
    //变量编辑注册表
    public class cTxtEditData
    {
        public short TxtMaxLength;      //变量最大长度
        public short TxtEditPoi;        //编辑位置指针，从0开始
        public short Edit16Txt;         //编辑8进制数据，从0开始
        public short Rows;              //滚动条定位
        public short[] Scale = { 1, 10, 100, 1000 };//量程
        public short[] mAPwmValue = { 900, 4500, 900, 4500 };
        public short[] VPwmValue = { 900, 4500, 900, 4500 };

    }
}
