/*
 * Stores one year and month with 31 per-day slots for 日, 曜日, 休日 and 第Ｎ曜日, indexed by col from 0 to
 * 30. Setting 年 or 月 rebuilds 年月 by concatenating both numbers without padding. Setting 年 to 5
 * while 月 is still 0 gives "50", and then setting 月 to 7 gives "57". Setting 年月 directly leaves 年
 * and 月 unchanged.
 */
using Db4objects.Db4o;

namespace sch
{
    public class 年月クラス
    {
        private string _年月;
        private int _年;
        private int _月;
        private string[] _日 = new string[31];
        private string[] _曜日 = new string[31];
        private bool[] _休日 = new bool[31];
        private int[] _第Ｎ曜日 = new int[31];

        public int 年
        {
            get { return _年; }
            set { _年 = value; _年月 = _年 + "" + _月; }
        }
        public int 月
        {
            get { return _月; }
            set { _月 = value; _年月 = _年 + "" + _月; }
        }
        public string 年月
        {
            get { return _年月; }
            set { _年月 = value; }
        }

        public string get日(int col)
        {
            return _日[col];
        }

        public void set日(int col, string date)
        {
            _日[col] = date;
        }
        public string get曜日(int col)
        {
            return _曜日[col];
        }

        public void set曜日(int col, string days)
        {
            _曜日[col] = days;
        }
        public int get第Ｎ曜日(int col)
        {
            return _第Ｎ曜日[col];
        }
        public void set第Ｎ曜日(int col, int n)
        {
            _第Ｎ曜日[col] = n;
        }

        public bool get休日(int col)
        {
            return _休日[col];
        }

        public void set休日(int col, bool hol)
        {
            _休日[col] = hol;
        }
    }
}
