/*
 * Holds one person's display order and name for the personal schedule. A helper returns a given
 * prefix followed by the name.
 */
using System.Linq;
using System.Text;

namespace sch
{
    public class 個人予定表クラス
    {
        private int _表示順;
        private string _氏名;

        public 個人予定表クラス()
        { }

        public int 表示順
        {
            get { return _表示順; }
            set { _表示順 = value; }
        }

        public string 氏名
        {
            get { return _氏名; }
            set { _氏名 = value; }
        }

        /// <summary>
        /// This is an overload and does not override object.ToString.
        /// </summary>
        public string ToString(string inmsg)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(inmsg);
            sb.Append(this._氏名);
            return sb.ToString();
        }
    }
}
