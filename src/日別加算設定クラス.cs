/*
 * Plain record of four field-backed properties, 日別勤務ID, 日別集計名, 加算値 and 順番, with no logic or
 * validation; the ints default to 0 and the strings to null.
 */
namespace sch
{
    public class 日別加算設定クラス
    {
        private string _日別勤務ID;
        private string _日別集計名;
        private int _加算値;
        private int _順番;

        public string 日別勤務ID
        {
            get { return _日別勤務ID; }
            set { _日別勤務ID = value; }
        }

        public string 日別集計名
        {
            get { return _日別集計名; }
            set { _日別集計名 = value; }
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
