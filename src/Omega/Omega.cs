using System.Drawing.Imaging;

namespace Omega
{
    public enum BWFilter
    {
        Threshold,
        Halftone
    }
    #region Structers
    //Perian Year,Month and Day Structure
    struct PerianDate
    {
        public int year, month, day;
    }

    
    #endregion

}
