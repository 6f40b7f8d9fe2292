/*
 * Wraps seven integer values, indices 0 to 6, with a read-write indexer.
 */
namespace sch
{
    public class yClass
    {
        public int this[int indexY]
        {
            get { return (_y[indexY]); }
            set { _y[indexY] = value; }
        }
        private int[] _y = { 0, 80, 105, 130, 155, 625, 750 };
    }
}
