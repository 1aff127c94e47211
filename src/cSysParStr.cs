/*
 * Four 16-bit system settings: the temperature compensation mode and value, and the temperature
 * and voltage offsets.
 */
namespace WFA_RWCalMeter
{
    //仪器参数注册表
    public class cSysParStr
    {
        public short TempBMode;       //补偿模式；0内部，1外部
        public short TempValue;        //补偿温度，0~100度,默认25度
        public short TOffset;          //实测温度偏移，数字值0~255，对应-25～+25度,默认0度
        public short VOffset;          //实测电池值偏移，数字值0.1.2...对应不偏移，+0.1v,默认0v
    }
}
