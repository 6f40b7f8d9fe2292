/*
 * Stores one named integer value with an integer display position. ListCompK sorts instances
 * ascending by 個人別集計名表示順, and defaults are null and zero.
 */
namespace sch
{
    public class 個人別集計クラス
    {
        int _個人別集計名表示順;
        string _個人別集計名;
        int _個人別集計値;

        public string 個人別集計名
        {
            get { return _個人別集計名; }
            set { _個人別集計名 = value; }
        }
        public int 個人別集計名表示順
        {
            get { return _個人別集計名表示順; }
            set { _個人別集計名表示順 = value; }
        }
        public int 個人別集計値
        {
            get { return _個人別集計値; }
            set { _個人別集計値 = value; }
        }
    }
}
