using InvMargin;

namespace Mencds
{
    public class MenuCDS
    {
        public string Start_End_Point()
        {
            // Both calls go to the one margin instance this menu owns.
            return (Cde.Print_Position_X_Y(Cde.prnt()));
        }

        private InvMargin.InvMrgin Cde = new InvMargin.InvMrgin();
    }
}
