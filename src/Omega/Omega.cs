/*
 * Declares a black-and-white filter choice and a plain year, month and day structure.
 */
using System.Drawing.Imaging;

namespace Omega
{
    public enum BWFilter
    {
        Threshold,
        Halftone
    }
    #region Structures
    //Persian Year,Month and Day Structure
    struct PersianDate
    {
        public int year, month, day;
    }

    
    #endregion

}
