namespace Dravidor.Otomasyon.Properties
{
    /// <summary>
    /// The program's own resources. Their .resx is not in the repository, so the images the screens read
    /// (frmYakitTanim's save button) are blank placeholders.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap save
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
