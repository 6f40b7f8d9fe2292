/*
 * Holds one in-memory schedule: 49 OnMem個人クラス entries and ten slots each of OnMem日別集計クラス and
 * OnMem個人別集計クラス, all created in the constructor so no slot is null. The properties return the
 * arrays themselves, and the two find methods look up slots by name.
 */
namespace sch
{
    internal class OnMem予定表クラス
    {
        //49番目は個人別集計の合計なので個人は0〜48
        private OnMem個人クラス[] _個人複 = new OnMem個人クラス[49];
        private OnMem日別集計クラス[] _日別集計複 = new OnMem日別集計クラス[10];
        private OnMem個人別集計クラス[] _個人集計複 = new OnMem個人別集計クラス[10];

        public OnMem予定表クラス()
        {
            for (int i = 0; i < _個人複.Length; i++)
            {
                _個人複[i] = new OnMem個人クラス();
            }
            for (int i = 0; i < _日別集計複.Length; i++)
            {
                _日別集計複[i] = new OnMem日別集計クラス();
                _個人集計複[i] = new OnMem個人別集計クラス();
            }
        }

        public OnMem個人クラス[] 個人複
        {
            get { return _個人複; }
        }
        public OnMem日別集計クラス[] 日別集計複
        {
            get { return _日別集計複; }
        }
        public OnMem個人別集計クラス[] 個人集計複
        {
            get { return _個人集計複; }
        }

        /// <summary>
        /// Scans from slot 0 and stops at the first slot named "" or null, so used slots must be
        /// contiguous from 0. A name that is not found gives 99, which is outside 0..9, so check
        /// the result before indexing. The match test runs before the stop test, so searching ""
        /// returns the first slot named "", and searching null returns the first slot named null.
        /// </summary>
        public int find1日別集計(string 日別集計名)
        {
            for (int i = 0; i < _日別集計複.Length; i++)
            {
                if (_日別集計複[i].日別集計名 == 日別集計名)
                {
                    return i;
                }
                if ((_日別集計複[i].日別集計名 == "") || (_日別集計複[i].日別集計名 == null))
                {break;}
            }
            return 99;
        }
        /// <summary>
        /// Same scan and same 99 result as find1日別集計, over the 個人別集計名 slots.
        /// </summary>
        public int find1個人集計(string 個人別集計名)
        {
            for (int i = 0; i < _個人集計複.Length; i++)
            {
                if (_個人集計複[i].個人別集計名 == 個人別集計名)
                {
                    return i;
                }
                if ((_個人集計複[i].個人別集計名 == "") || (_個人集計複[i].個人別集計名 == null))
                {break;}
            }
            return 99;
        }
    }
}
