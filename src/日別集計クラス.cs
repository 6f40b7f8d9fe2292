/*
 * Holds a daily tally name and its display order; the settings form lists these names and copies
 * the order into each setting's 順番.
 */
using Db4objects.Db4o;

namespace sch
{
    public class 日別集計クラス
    {
        //年月日はデータを付加しない
        private int _日別集計名表示順;
        private string _日別集計名;
        private int[] _日別集計値 = new int[32] ;
        public int 日別集計名表示順
        {
            get { return _日別集計名表示順; }
            set { _日別集計名表示順 = value; }
        }
        public string 日別集計名
        {
            get { return _日別集計名; }
            set { _日別集計名 = value; }
        }
    }
}
