/*
 * Display languages, stored as 0 for Chinese and 1 for English.
 */
namespace Switch.Chn_Eng
{
    //显示语言
    public enum enumLanguage
    {
        Chinese = 0,
        English = 1,
    }
}
