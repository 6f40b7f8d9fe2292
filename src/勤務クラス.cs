/*
 * Plain stored record for one work type with no logic of its own. It holds the ID and name, 添え字, a
 * function-key number with a Shift flag, and the ID and name of a 翌日 work. Every property reads
 * and writes its backing field directly.
 */
using Db4objects.Db4o;

namespace sch
{
    public class 勤務クラス
    {
        private string _勤務ID;
        private string _勤務名;
        private string _添え字;
        private int _Fnキー;
        private bool _Shiftキー;

        private string _翌日勤務ID;
        private string _翌日勤務名;

        public string 勤務ID
        {
            get { return _勤務ID; }
            set { _勤務ID = value; }
        }

        public string 勤務名
        {
            get { return _勤務名; }
            set { _勤務名 = value; }
        }
        public string 添え字
        {
            get { return _添え字; }
            set { _添え字 = value; }
        }

        public int Fnキー
        {
            get { return _Fnキー; }
            set { _Fnキー = value; }
        }

        public bool Shiftキー
        {
            get { return _Shiftキー; }
            set { _Shiftキー = value; }
        }

        public string 翌日勤務ID
        {
            get { return _翌日勤務ID; }
            set { _翌日勤務ID = value; }
        }

        public string 翌日勤務名
        {
            get { return _翌日勤務名; }
            set { _翌日勤務名 = value; }
        }


    }
}
