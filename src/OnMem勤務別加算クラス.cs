/*
 * Keeps in memory, for one work ID, up to ten daily tally names paired with add-values and up to
 * ten personal tally names paired with add-values. Names and values are paired by slot index, so a
 * caller sets the name and its value at the same index. All index arguments must lie in 0 to 9, or
 * the arrays throw IndexOutOfRangeException.
 */
using Db4objects.Db4o;

namespace sch
{
    internal class OnMem勤務別加算クラス
    {
        private string _勤務ID;

        public string 勤務ID
        {
            get { return _勤務ID; }
            set { _勤務ID = value; }
        }
        private string[] _日別集計名 = new string[10];
        private int[] _日別加算値 = new int[10];
        private string[] _個人別集計名 = new string[10];
        private int[] _個人別加算値 = new int[10];

        public void set3日別集計名(int roww, string 日別集計名)
        {
            _日別集計名[roww] = 日別集計名;
        }
        public string get3日別集計名(int roww)
        {
            return _日別集計名[roww];
        }
        /// <summary>
        /// Scans from slot 0 and stops at the first null or empty slot, returning 99 when nothing
        /// matches: with slots A, B, null, looking up C checks 0 and 1, breaks at 2 and returns 99.
        /// Equality is tested before emptiness, so looking up "" returns the first empty slot's
        /// index.
        /// </summary>
        public int find3日別集計名(string 日別集計名)
        {
            for (int i = 0; i < _日別集計名.Length; i++)
            {
                if (_日別集計名[i] == 日別集計名)
                {
                    return i;
                }
                if ((_日別集計名[i] == "")||(_日別集計名[i] == null))
                {break;}
            }
            return 99;
        }
        public void set3日別加算値(int roww, int 日別加算値)
        {
            _日別加算値[roww] = 日別加算値;
        }
        public int get3日別加算値(int roww)
        {
            return _日別加算値[roww];
        }

        public void set3個人別集計名(int colm, string 個人別集計名)
        {
            _個人別集計名[colm] = 個人別集計名;
        }
        public string get3個人別集計名(int colm)
        {
            return _個人別集計名[colm];
        }
        /// <summary>
        /// Same search as find3日別集計名 over the personal names, with 99 for no match.
        /// </summary>
        public int find3個人別集計名(string 個人別集計名)
        {
            for (int i = 0; i < _個人別集計名.Length; i++)
            {
                if (_個人別集計名[i] == 個人別集計名)
                {
                    return i;
                }
                if ((_個人別集計名[i] == "") || (_個人別集計名[i] == null))
                {break;}
            }
            return 99;
        }
        public void set3個人別加算値(int colm, int 個人別加算値)
        {
            _個人別加算値[colm] = 個人別加算値;
        }
        public int get3個人別加算値(int colm)
        {
            return _個人別加算値[colm];
        }
    }
}
