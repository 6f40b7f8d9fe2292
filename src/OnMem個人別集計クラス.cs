/*
 * Holds one named tally with an int for each person row plus a total slot, read and changed by row
 * through get, set, add and sub.
 */
namespace sch
{
    internal class OnMem個人別集計クラス
    {
        private string _個人別集計名;

        //個人ごと(0〜48)と49番目に合計
        private int[] _個人別集計値 = new int[50];

        public string 個人別集計名
        {
            get { return _個人別集計名; }
            set { _個人別集計名 = value; }
        }

        public int Get2個人別集計値(int roww)
        {
            return _個人別集計値[roww];
        }
        public void Set2個人別集計値(int roww, int 集計値)
        {
            _個人別集計値[roww] = 集計値;
        }
        /// <summary>
        /// Returns the value after the change; roww outside 0..49 throws.
        /// </summary>
        public int add2個人別集計値(int roww, int 加算値)
        {
            return (_個人別集計値[roww] += 加算値);
        }
        public int sub2個人別集計値(int roww, int 減算値)
        {
            return (_個人別集計値[roww] -= 減算値);
        }
    }
}
