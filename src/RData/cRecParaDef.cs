using System;
using System.Drawing;
using WFA_RWCalMeter;

namespace RData
{
    //曲线显示颜色
    public struct strDispSetPara
    {
        public Color pHColor;   //pH曲线颜色
        public Color ECColor;   //EC曲线颜色
        public Color DOColor;   //DO曲线颜色
        public Color TempColor; //温度曲线颜色
    }

    //记录仪参数结构，各窗口共用；数组下标 0:pH，1:EC，2:DO
    public class cRecParaDef
    {
        public int frm_ListView_Index;           //子窗口列表序号
        public short DispLanguage;               //显示语言：0中文，1英文
        public bool[] IsChartFormNew = new bool[3];  //曲线窗口已打开
        public bool[] IsListFormNew = new bool[3];   //数据列表窗口已打开
        public bool[] IsChartImPort = new bool[3];   //数据文件已导入
        public bool IsFindFormNew;               //查找窗口已打开过
        public strDispSetPara sDispSetPara = new strDispSetPara
        { pHColor = Color.Blue, ECColor = Color.Green, DOColor = Color.DarkOrange, TempColor = Color.Red };
        public RecfDataStr[][] RecfData = new RecfDataStr[3][];  //导入的记录数据
        public DateTime ScanStartDT, ScanEndDT;  //范围设定：起始、终止时间
        public string sFindText = "";            //查找内容
    }
}
