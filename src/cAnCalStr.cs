/*
 * A plain container of twelve 16-bit signed calibration values (the pH, mV and input points, and
 * the Out_ and Out1_ 3 mA and 18 mA points), with no behaviour of its own.
 */
namespace WFA_RWCalMeter
{
    //校准参数结构体
    public class cAnCalStr
    {
        public short in_pHL;
        public short in_pHH;
        public short pHZero;      //出$h：0.01U  
        public short pHSlope;     //出$h：0.1S
        public short in_mVpHL;
        public short in_mVpHH;    //出$h：0.1S
        public short In_N1V;
        public short In_P1V;
        public short Out_3mA;
        public short Out_18mA;
        public short Out1_3mA;
        public short Out1_18mA;
    }
}
