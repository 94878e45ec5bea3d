/*
 * Holds one private InvMrgin and returns its Print_Position_X_Y result for prnt() output.
 */
using InvMargin;

namespace Mencds
{
    public class MenuCDS
    {
        public string Start_End_Point()
        {
            return margin.Print_Position_X_Y(margin.prnt());
        }

        private InvMrgin margin = new InvMrgin();
    }
}
