/*
 * Keeps one person's month of daily work IDs and lock flags, with 年月 derived from 年 and 月 as a
 * yyyyMM string that ListCompHK sorts on. Per-day values are read and written by zero-based
 * column, and two ToString overloads format log lines.
 */
namespace sch
{
    public class 日別勤務クラス
    {
        string _氏名;
        string _年月;
        int _年;
        int _月;
        /// <summary>
        /// Both arrays hold 31 slots, indices 0 to 30, whatever the month's length; unset IDs are
        /// null and unset locks are false.
        /// </summary>
        string[] _勤務ID = new string[31];
        bool[] _ロック = new bool[31];

        /// <summary>
        /// 年月 stays null here until 年 or 月 is set, and setting only 年 = 2024 then yields "202400".
        /// </summary>
        public 日別勤務クラス()
        {
        }
        public 日別勤務クラス(string 氏名, int 年, int 月)
        {
            this._氏名 = 氏名;
            this._年 = 年;
            this._月 = 月;
            // Example: 年 2024 and 月 3 give "202403".
            this._年月 = string.Format("{0:0000}{1:00}", _年, _月);
        }
        public 日別勤務クラス(string 氏名, int 年, int 月, int 日, string 勤務ID)
        {
            this._氏名 = 氏名;
            this._年 = 年;
            this._月 = 月;
            // 日 is one-based here, so 日 1 fills slot 0, while 0 or 32 throws
            // IndexOutOfRangeException.
            _勤務ID[日 - 1] = 勤務ID;
            this._年月 = string.Format("{0:0000}{1:00}", _年, _月);
        }
        public string 氏名
        {
            get { return _氏名; }
            set { _氏名 = value; }
        }

        public int 年
        {
            get { return _年; }

            // Each setter rebuilds 年月, so it follows every change to 年 or 月.
            set
            {
                _年 = value;
                this._年月 = string.Format("{0:0000}{1:00}", _年, _月);
            }
        }
        public int 月
        {
            get { return _月; }

            set
            {
                _月 = value;
                this._年月 = string.Format("{0:0000}{1:00}", _年, _月);
            }
        }
        public string 年月
        {
            get { return _年月; }
        }
        /// <summary>
        /// Unlike the constructor's 日, colm is zero-based.
        /// </summary>
        public string this[int colm]
        {
            get { return (_勤務ID[colm]); }
            set { _勤務ID[colm] = value; }
        }
        public bool getロック(int colm)
        {
            return (_ロック[colm]);
        }
        public void setロック(int colm, bool Lock)
        {
            _ロック[colm] = Lock;
        }
        public string ToString(string msg)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(msg);
            sb.Append(氏名);
            sb.Append(" 日別勤務  ");
            sb.Append(年月);
            sb.Append("\n");

            return (sb.ToString());
        }
        /// <summary>
        /// These overloads do not override object.ToString, and Lock prints as True or False.
        /// </summary>
        public string ToString(string msg, int day, string kinmu, bool Lock)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Append(msg);
            sb.Append("  ");
            sb.Append(氏名);
            sb.Append(" 日別勤務 年月:");
            sb.Append(年月);
            sb.Append(" 日:");
            sb.Append(day);
            sb.Append(" 勤務:");
            sb.Append(kinmu);
            sb.Append(" LK:");
            sb.Append(Lock);
            sb.Append("\n");

            return (sb.ToString());
        }
    }
}
