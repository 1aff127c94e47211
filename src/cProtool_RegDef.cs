/*
 * Holds start and end addresses for input and holding registers, each split into separate low and
 * high bytes, plus a read length and a measured value.
 */
namespace WFA_RWCalMeter
{
    //仪器变量瞬时值寄存器表
    public class cProtool_RegDef
    {
        public byte ReadInReg_AddrLS;    //输入寄存器开始地址LS
        public byte ReadInReg_AddrHS;    //输入寄存器开始地址HS
        public byte ReadInReg_AddrLE;    //输入寄存器结束地址LE
        public byte ReadInReg_AddrHE;    //输入寄存器结束地址HE
        public byte ReadInReg_Length;    //读输入寄存器长度

        public byte ReadHoldReg_AddrLS;  //保持寄存器开始地址LS
        public byte ReadHoldReg_AddrHS;  //保持寄存器开始地址HS
        public byte ReadHoldReg_AddrLE;  //保持寄存器结束地址LE
        public byte ReadHoldReg_AddrHE;  //保持寄存器结束地址HE

        /// <summary>
        /// Two bytes, enough for one 16-bit register value.
        /// </summary>
        public byte[] InMeasureValue = new byte[2];
    }
}
