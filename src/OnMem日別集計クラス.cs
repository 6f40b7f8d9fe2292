/*
 * Holds one daily tally name, its display order and 32 integer slots indexed by column. The
 * indexer, Get2 and Set2 read and write the same array. add2 and sub2 change a slot in place and
 * return the new value: a slot holding 3 becomes 5 after add2 with 2.
 */
using Db4objects.Db4o;

namespace sch
{
    internal class OnMem日別集計クラス
    {
        //年月日はデータを付加しない
        private string _日別集計名;

        private int _表示順;
        private int[] _日別集計値 = new int[32] ;

        public string 日別集計名
        {
            get { return _日別集計名; }
            set { _日別集計名 = value; }
        }
        public int 表示順
        {
            get { return _表示順; }
            set { _表示順 = value; }
        }

        public int this[int colm]
        {
            get { return _日別集計値[colm]; }
            set { _日別集計値[colm] = value; }
        }
        public int Get2日別集計値(int colm)
        {
            return _日別集計値[colm];
        }
        public void Set2日別集計値(int colm, int 集計値)
        {
            _日別集計値[colm] = 集計値;
        }
        public int add2日別集計値(int colm, int 加算値)
        {
            return (_日別集計値[colm] += 加算値);
        }
        public int sub2日別集計値(int colm, int 減算値)
        {
            return (_日別集計値[colm] -= 減算値);
        }
    }
}
