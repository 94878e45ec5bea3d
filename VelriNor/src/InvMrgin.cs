using System.Drawing;
using VelriNor;

namespace InvMargin
{
    /// <summary>
    /// The invoice print start point: the printer offsets kept in InvSettings.
    /// </summary>
    public class InvMrgin
    {
        public Point prnt()
        {
            return new Point(InvSettings.Default.OffsetX, InvSettings.Default.OffsetY);
        }

        public string Print_Position_X_Y(Point start)
        {
            return "X: " + start.X + ", Y: " + start.Y;
        }
    }
}
