/*
 * Groups one cSysParStr, two-element cAOParStr and cDOParStr arrays, and one cAnCalStr.
 */
namespace WFA_RWCalMeter
{
    //DAU系统结构体参数
    public class cRecPar_pHMeter
    {
        public cSysParStr Sys = new cSysParStr();
        public cAOParStr[] Ao = new cAOParStr[2];
        public cDOParStr[] Do = new cDOParStr[2];
        public cAnCalStr sCal = new cAnCalStr();
    }
}
