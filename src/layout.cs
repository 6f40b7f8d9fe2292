/*
 * Builds a fixed lookup table of Points from the column values in xClass and the row values in
 * yClass. It returns them by a two-digit index: the tens digit picks the x entry and the units
 * digit picks the y entry.
 */
using System.Drawing;

namespace sch
{
    public class layout
    {
        private Point[] _Points = new Point[60];

        /// <summary>
        /// Only the listed indices are filled, and every other slot of the 60-entry array stays
        /// Point.Empty (0,0). Example: index 34 gives (x[3], y[4]) = (150, 155).
        /// </summary>
        public layout()
        {
            xClass x = new xClass();
            yClass y = new yClass();
            // １０の位が１で始まる
            _Points[11] = new Point(x[1], y[1]);
            _Points[14] = new Point(x[1], y[4]);
            _Points[15] = new Point(x[1], y[5]);
            _Points[16] = new Point(x[1], y[6]);
            // １０の位が２で始まる
            _Points[24] = new Point(x[2], y[4]);
            _Points[25] = new Point(x[2], y[5]);
            // １０の位が３で始まる
            _Points[31] = new Point(x[3], y[1]);
            _Points[32] = new Point(x[3], y[2]);
            _Points[33] = new Point(x[3], y[3]);
            _Points[34] = new Point(x[3], y[4]);
            _Points[35] = new Point(x[3], y[5]);
            _Points[36] = new Point(x[3], y[6]);
            // １０の位が４で始まる
            _Points[41] = new Point(x[4], y[1]);
            _Points[42] = new Point(x[4], y[2]);
            _Points[43] = new Point(x[4], y[3]);
            _Points[44] = new Point(x[4], y[4]);
            _Points[45] = new Point(x[4], y[5]);
            _Points[46] = new Point(x[4], y[6]);
            // １０の位が５で始まる
            _Points[51] = new Point(x[5], y[1]);
            _Points[54] = new Point(x[5], y[4]);
            _Points[55] = new Point(x[5], y[5]);
            _Points[56] = new Point(x[5], y[6]);
        }

        /// <summary>
        /// Indices outside 0 to 59 throw IndexOutOfRangeException.
        /// </summary>
        public Point this[int index]
        {
            get { return (_Points[index]); }
        }
    }
}
