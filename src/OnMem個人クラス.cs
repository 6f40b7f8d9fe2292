/*
 * Stores one person's 氏名 and four parallel arrays of 32 entries per day index (勤務ID, 勤務名, 添え字 and
 * ロック), each read and written by column through its get2/set2 pair.
 */
namespace sch
{
    internal class OnMem個人クラス
    {
        private string _氏名;

        //日(0〜31)ごとの勤務
        private string[] _勤務ID = new string[32];
        private string[] _勤務名 = new string[32];
        private string[] _添え字 = new string[32];
        /// <summary>
        /// Days never set read as false here, while the three string arrays read as null.
        /// </summary>
        private bool[] _ロック = new bool[32];

        public string 氏名
        {
            get { return _氏名; }
            set { _氏名 = value; }
        }

        /// <summary>
        /// colm indexes all four arrays alike, so 0..31 is valid and any other value throws
        /// IndexOutOfRangeException.
        /// </summary>
        public void set2勤務ID(int colm, string 勤務ID)
        {
            _勤務ID[colm] = 勤務ID;
        }
        public string get2勤務ID(int colm)
        {
            return _勤務ID[colm];
        }
        public void set2勤務名(int colm, string 勤務名)
        {
            _勤務名[colm] = 勤務名;
        }
        public string get2勤務名(int colm)
        {
            return _勤務名[colm];
        }
        public void set2添え字(int colm, string 添え字)
        {
            _添え字[colm] = 添え字;
        }
        public string get2添え字(int colm)
        {
            return _添え字[colm];
        }
        public void set2ロック(int colm, bool Lock)
        {
            _ロック[colm] = Lock;
        }
        public bool get2ロック(int colm)
        {
            return _ロック[colm];
        }
    }
}
