namespace VelriNor.Properties
{
    // The program's resources. The help image is missing art: a blank placeholder.
    internal class Resources
    {
        internal static System.Drawing.Bitmap aHelp
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
