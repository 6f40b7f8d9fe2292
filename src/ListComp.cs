/*
 * Supplies IComparer implementations that sort the schedule data classes in ascending order, each
 * by one property: an integer order or display-order field, or a string year-month or ID. Each
 * comparer reads the key from both items and returns that key's own CompareTo result, so negative,
 * zero or positive follows the key's ordering. A null item throws NullReferenceException before
 * any comparison.
 */
namespace sch
{
    public class ListComp日別加算設定クラス : System.Collections.Generic.IComparer<日別加算設定クラス>
    {
        public int Compare(日別加算設定クラス x, 日別加算設定クラス y)
        {
            //Xは（順番）
            int XcolumnOne = x.順番;
            //Yは（順番）
            int YcolumnOne = y.順番;
            // Int32.CompareTo is used rather than subtraction, so keys near int.MinValue or
            // int.MaxValue still order correctly. Equal 順番 values return zero, and the sort
            // decides their relative order.
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListComp日別集計クラス : System.Collections.Generic.IComparer<日別集計クラス>
    {
        public int Compare(日別集計クラス x, 日別集計クラス y)
        {
            //Xは（日別集計名表示順）
            int XcolumnOne = x.日別集計名表示順;
            //Yは（日別集計名表示順）
            int YcolumnOne = y.日別集計名表示順;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListCompDay : System.Collections.Generic.IComparer<年月クラス>
    {
        public int Compare(年月クラス x, 年月クラス y)
        {
            //Xは（年月）asc
            string XcolumnOne = x.年月;
            //Yは（年月）asc
            string YcolumnOne = y.年月;
            // String.CompareTo compares by culture, and for fixed-width digit strings this matches
            // chronological order: "202312" against "202401" gives a negative result.
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListCompKm : System.Collections.Generic.IComparer<勤務クラス>
    {
        public int Compare(勤務クラス x, 勤務クラス y)
        {
            //Xは（勤務ID）asc
            string XcolumnOne = x.勤務ID;
            //Yは（勤務ID）asc
            string YcolumnOne = y.勤務ID;
            // A null 勤務ID on x throws, while a null 勤務ID on y makes CompareTo return a positive
            // value, so y sorts first.
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    /// <summary>
    /// Orders by 順番 exactly as ListComp日別加算設定クラス does.
    /// </summary>
    public class ListCompDK : System.Collections.Generic.IComparer<日別加算設定クラス>
    {
        public int Compare(日別加算設定クラス x, 日別加算設定クラス y)
        {
            //Xは（順番）
            int XcolumnOne = x.順番;
            //Yは（順番）
            int YcolumnOne = y.順番;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    /// <summary>
    /// Sorts the same type by its 日別勤務ID string instead of 順番, using culture-sensitive string
    /// order.
    /// </summary>
    public class ListCompDK2 : System.Collections.Generic.IComparer<日別加算設定クラス>
    {
        public int Compare(日別加算設定クラス x, 日別加算設定クラス y)
        {
            //Xは（日別勤務ID）
            string XcolumnOne = x.日別勤務ID;
            //Yは（日別勤務ID）
            string YcolumnOne = y.日別勤務ID;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListCompKK : System.Collections.Generic.IComparer<個人別加算設定クラス>
    {
        public int Compare(個人別加算設定クラス x, 個人別加算設定クラス y)
        {
            int XcolumnOne = x.順番;
            //Yは（順番）
            int YcolumnOne = y.順番;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListCompKK2 : System.Collections.Generic.IComparer<個人別加算設定クラス>
    {
        public int Compare(個人別加算設定クラス x, 個人別加算設定クラス y)
        {
            //Xは（勤務ID）
            string XcolumnOne = x.勤務ID;
            //Yは（勤務ID）
            string YcolumnOne = y.勤務ID;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListComp : System.Collections.Generic.IComparer<個人予定表クラス>
    {
        public int Compare(個人予定表クラス x, 個人予定表クラス y)
        {
            //Xは（表示順）
            int XcolumnOne = x.表示順;
            //Yは（表示順）
            int YcolumnOne = y.表示順;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    /// <summary>
    /// 日別勤務クラス builds 年月 as a four-digit year plus a two-digit month, so this string order is
    /// chronological while years stay four digits.
    /// </summary>
    public class ListCompHK : System.Collections.Generic.IComparer<日別勤務クラス>
    {
        public int Compare(日別勤務クラス x, 日別勤務クラス y)
        {
            //Xは（年月）asc
            string XcolumnOne = x.年月;
            //Yは（年月）asc
            string YcolumnOne = y.年月;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    public class ListCompK : System.Collections.Generic.IComparer<個人別集計クラス>
    {
        public int Compare(個人別集計クラス x, 個人別集計クラス y)
        {
            //Xは（個人別集計名表示順）
            int XcolumnOne = x.個人別集計名表示順;
            //Yは（個人別集計名表示順）
            int YcolumnOne = y.個人別集計名表示順;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
    /// <summary>
    /// Gives the same 日別集計名表示順 order as ListComp日別集計クラス.
    /// </summary>
    public class ListCompD : System.Collections.Generic.IComparer<日別集計クラス>
    {
        public int Compare(日別集計クラス x, 日別集計クラス y)
        {
            //Xは（日別集計名表示順）
            int XcolumnOne = x.日別集計名表示順;
            //Yは（日別集計名表示順）
            int YcolumnOne = y.日別集計名表示順;
            return XcolumnOne.CompareTo(YcolumnOne);
        }
    }
}
