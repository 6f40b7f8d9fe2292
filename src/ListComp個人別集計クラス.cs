/*
 * Orders 個人別集計クラス objects by ascending 個人別集計名表示順.
 */
using System;
using System.Collections.Generic;

namespace sch
{
    public class ListComp個人別集計クラス : IComparer<個人別集計クラス>
    {
        public int Compare(個人別集計クラス x, 個人別集計クラス y)
        {
            return x.個人別集計名表示順.CompareTo(y.個人別集計名表示順);
        }
    }
}
