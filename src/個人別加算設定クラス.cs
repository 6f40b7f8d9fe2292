/*
 * Stores one personal tally setting: a work ID, a personal tally name, the value it adds and the
 * 順番 that ListComp個人別加算設定クラス sorts by.
 */
using Db4objects.Db4o;

namespace sch
{
    public class 個人別加算設定クラス
    {
        private string _勤務ID;
        private string _個人別集計名;
        private int _加算値;
        private int _順番;
        public 個人別加算設定クラス()
        {
            // empty constructor
            // O/Dあようにパブリックにしただけではなく、空でもいいので定義しておく。
        }
        /// <summary>
        /// Sets all four fields at once; the parameterless constructor leaves them at null and 0.
        /// </summary>
        public 個人別加算設定クラス(string 勤務ID, string 集計名, int 加算値, int 順番)
        {
            _勤務ID = 勤務ID;
            _個人別集計名 = 集計名;
            _加算値 = 加算値;
            _順番 = 順番;
        }
        public string 勤務ID
        {
            get { return _勤務ID; }
            set { _勤務ID = value; }
        }

        public string 個人別集計名
        {
            get { return _個人別集計名; }
            set { _個人別集計名 = value; }
        }

        public int 加算値
        {
            get { return _加算値; }
            set { _加算値 = value; }
        }
        public int 順番
        {
            get { return _順番; }
            set { _順番 = value; }
        }
    }
}
