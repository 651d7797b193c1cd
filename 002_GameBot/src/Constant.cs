namespace GameBot.Utility
{
    /// <summary>
    /// Names and values the code-rotation screens share: checkbox name prefixes, grid name, button captions, cell indexes.
    /// </summary>
    public static class Constant
    {
        public const int ZERO = 0;
        public const int ONE = 1;
        public const int TWO = 2;
        public const int THREE = 3;
        public const int NINE = 9;
        public const int NUMBER = 1;
        public const int NOTECOUNT = 2;
        public const string AMPERSAND = "&";
        public const char AMPERSANDCHARACTER = '&';
        public const string BAR = "|";
        public const char BARCHARACTER = '|';
        public const char SPACECHARACTER = ' ';
        public const string BUTTONADD = "添加";
        public const string CHANGECODE = "修改";
        public const string MILLON = "chkMillon";
        public const string THOUSAND = "chkThousand";
        public const string HUNDRE = "chkHundred";
        public const string MILLONALLSELECT = "chkMillonAllSelect";
        public const string THOUSANDALLSELECT = "chkThousandAllSelect";
        public const string HUNDREALLSELECT = "chkHundredAllSelect";
        public const string CHKSPECIALNUMBER = "chkSpecialNumber";
        public const string CHKSPECIALNUMBERALLSELECT = "chkSpecialNumberAllSelect";
        public const string DGVCODEROTATIONNUMBERLIST = "dgvCodeRotationNumberList";
    }

    /// <summary>
    /// Alert texts of the code-rotation screens.
    /// </summary>
    public static class Message
    {
        public const string _011 = "投注号码不能超过30笔。";
        public const string _012 = "请先添加一组号码。";
        public const string _013 = "请至少勾选一个号码。";
        public const string _014 = "请每一列至少选择一个号码。";
    }
}
