/*
 * Orders 個人別加算設定クラス objects by ascending 順番.
 */
using System;
using System.Collections.Generic;

namespace sch
{
    public class ListComp個人別加算設定クラス : IComparer<個人別加算設定クラス>
    {
        public int Compare(個人別加算設定クラス x, 個人別加算設定クラス y)
        {
            return x.順番.CompareTo(y.順番);
        }
    }
}
