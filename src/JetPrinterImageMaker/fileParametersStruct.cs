/*
 * Holds one print job as MMCAccess moves it between memory, the card and serialized files. It
 * keeps a name, sector placement, print flags, fonts, sizes and positions per element, image
 * width, a thumbnail flag and raw image bytes. It is serializable so BinaryFormatter can store it
 * whole.
 */
using System;

namespace JetPrinterImageMaker
{
    [Serializable]
    public struct fileParametersStruct
    {
        /// <summary>
        /// Stored in ten bytes on the card and space-padded on write, so names read back are
        /// exactly ten characters.
        /// </summary>
        public string fileName;
        public int fileFirstSector;
        /// <summary>
        /// Image sectors plus one parameter sector; WriteFile and ChangeFile recompute it from
        /// Image.
        /// </summary>
        public int fileNoSectors;
        /// <summary>
        /// On the card, flags, formats, fonts, sizes, Y positions and digit counts take one byte,
        /// while X positions and ImageWidth take two, high byte first.
        /// </summary>
        public bool ProdDateIsPrinted;
        public int ProdDateFormat;
        public int ProdDateFont;
        public int ProdDateFontSize;
        public int ProdDateX;
        public int ProdDateY;
        public bool ExpDateIsPrinted;
        public int ExpDateFormat;
        public int ExpDateFont;
        public int ExpDateFontSize;
        public int ExpDateX;
        public int ExpDateY;
        public bool ShiftIsPrinted;
        public int ShiftFont;
        public int ShiftFontSize;
        public int ShiftX;
        public int ShiftY;
        public bool SerialIsPrinted;
        public int SerialFont;
        public int SerialFontSize;
        public int SerialX;
        public int SerialY;
        public int SerialNoDigit;
        public bool PriceIsPrinted;
        public int PriceFont;
        public int PriceFontSize;
        public int PriceX;
        public int PriceY;
        public int PriceNoDigit;
        public int ImageWidth;
        public bool HasTumbule;
        public byte[] Image;
    }
}
