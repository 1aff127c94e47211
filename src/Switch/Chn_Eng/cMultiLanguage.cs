namespace Switch.Chn_Eng
{
    //语言切换（各窗口的 SetLanguage 自行切换文字）
    public class cMultiLanguage
    {
    }
}
