using System;
using System.Drawing;

namespace ImageMaker
{
    /// <summary>
    /// One element of a design: a line, a text, a picture or a variable field. A struct, so a
    /// copy taken from objectList can be changed and then written back.
    /// </summary>
    [Serializable]
    public struct Objects
    {
        public ObjectsEnm Object;
        public Point StartPoint;
        public Point EndPoint;
        public string Text;
        public Font Font;
        public Color BorderColor;
        public float BorderSize;
        public Image Image;
        public int LineWidth;
        public int FontIndex;
        public int FontSizeIndex;
        public int Format;
        public int NoDigits;

        /// <summary>
        /// The rectangle from StartPoint to EndPoint (the start is its top left corner).
        /// </summary>
        public Rectangle Region
        {
            get { return new Rectangle(StartPoint, new Size(EndPoint.X - StartPoint.X, EndPoint.Y - StartPoint.Y)); }
            set
            {
                StartPoint = value.Location;
                EndPoint = new Point(value.Right, value.Bottom);
            }
        }
    }
}
