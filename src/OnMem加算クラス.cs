/*
 * Creates one per-shift tally object for each of 99 slots up front and hands them out by
 * zero-based index.
 */
namespace sch
{
    internal class OnMem加算クラス
    {
        //勤務ID("01"〜"99")-1 ごとの加算
        private OnMem勤務別加算クラス[] _勤務別加算 = new OnMem勤務別加算クラス[99];

        public OnMem加算クラス()
        {
            for (int i = 0; i < _勤務別加算.Length; i++)
            {
                _勤務別加算[i] = new OnMem勤務別加算クラス();
            }
        }

        public OnMem勤務別加算クラス this[int index]
        {
            get { return _勤務別加算[index]; }
        }
    }
}
