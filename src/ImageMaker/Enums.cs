/*
 * Declares plain enumerations for mouse action states, object kinds, point roles, fonts and
 * progress dialog states. None set explicit values, so members count up from zero and inserting
 * one renumbers those after it.
 */
using System;

namespace ImageMaker
{
    public enum MouseActionStatesEnm
    {
        Default, //No Action
        DrawLine,//Drawing Line
        DrawText,//Drawing Text
        DrawImage//Drawing Image
    }

    public enum ObjectsEnm
    {
        Line,
        Text,
        Image,
        Barcode,
        ProdDate,
        ExpDate,
        Serial,
        Shift,
        Price
    }

    public enum PointTypeEnm
    {
        Start,
        Stop,
        Size
    }

    public enum FontEnm
    {
        Zar,
        Arial,
        Alphabet
    }

    public enum ProgressDialogStateEnm
    {
        Read,
        Write,
        Verify
    }

}
