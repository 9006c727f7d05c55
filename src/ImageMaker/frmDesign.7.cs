namespace ImageMaker
{
    public class frmDesign : Telerik.WinControls.UI.RadRibbonForm
    {
        /// <summary>
        /// None follows the eight compass values, so its underlying value is 8.
        /// </summary>
        private enum Direction
        {
            NW,
            N,
            NE,
            W,
            E,
            SW,
            S,
            SE,
            None
        }
    }
}
