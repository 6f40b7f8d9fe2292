/*
 * Wraps six integer values, indices 0 to 5, with a read-write indexer.
 */
namespace sch
{
    public class xClass
    {
        public int this[int indexX]
        {
            get { return (_x[indexX]); }
            set { _x[indexX] = value; }
        }
        private int[] _x = { 0, 30, 50, 150, 1000, 1120 };
    }
}
