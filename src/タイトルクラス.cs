/*
 * Holds a set of values as plain read-write properties with no validation or derived logic. A new
 * instance starts with null strings, false flags and zero numbers.
 */
namespace sch
{
    class タイトルクラス
    {
        string _タイトル;
        string _所属;

        /// <summary>
        /// 和暦表示 and 西暦表示 are stored independently, so both, either or neither may be true.
        /// </summary>
        bool _和暦表示;
        bool _西暦表示;

        string _和暦名;
        int _西暦和暦差;

        /// <summary>
        /// The same holds for 月度開始日前月 and 月度開始日当月, and 月度開始日日付 is kept as any int with no range
        /// check.
        /// </summary>
        bool _月度開始日前月;
        bool _月度開始日当月;
        int _月度開始日日付;

        public string タイトル
        {
            get { return _タイトル; }
            set { _タイトル = value; }
        }
        public string 所属
        {
            get { return _所属; }
            set { _所属 = value; }
        }
        public bool 和暦表示
        {
            get { return _和暦表示; }
            set { _和暦表示 = value; }
        }
        public bool 西暦表示
        {
            get { return _西暦表示; }
            set { _西暦表示 = value; }
        }
        public string 和暦名
        {
            get { return _和暦名; }
            set { _和暦名 = value; }
        }
        public int 西暦和暦差
        {
            get { return _西暦和暦差; }
            set { _西暦和暦差 = value; }
        }
        public bool 月度開始日前月
        {
            get { return _月度開始日前月; }
            set { _月度開始日前月 = value; }
        }
        public bool 月度開始日当月
        {
            get { return _月度開始日当月; }
            set { _月度開始日当月 = value; }
        }
        public int 月度開始日日付
        {
            get { return _月度開始日日付; }
            set { _月度開始日日付 = value; }
        }
    }
}
