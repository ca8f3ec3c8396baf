/*
 * Bit-flag enums that select the borders to draw on a table cell or row.
 */
using MigraDocCore.DocumentObjectModel.Shapes.Charts;

namespace SirFire3.AppEngine.Report
{
    public enum CellBorder : byte
    {
        None = 0x00,
        Left = 0x01,
        Right = 0x02,
        Top = 0x04,
        Bottom = 0x08,
        /// <summary>
        /// Combined values are ORs of the single bits, for example TopRight is 0x04 | 0x02 = 0x06.
        /// </summary>
        TopRight = Top | Right,
        TopRightBottom = Top | Right | Bottom,
        All = Top | Bottom | Left | Right
    }

    public enum RowBorder : byte
    {
        None = 0x00,
        Left = 0x01,
        Right = 0x02,
        Top = 0x04,
        Bottom = 0x08,
        External = Top | Bottom | Left | Right,
        /// <summary>
        /// Inner uses its own bit, 0x10, so External can be combined with it without overlap.
        /// </summary>
        Inner = 0x10,
        All = External | Inner
    }
}
