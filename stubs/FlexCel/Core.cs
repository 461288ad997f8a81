// Stand-in for the FlexCel.Core part of TMS FlexCel (a commercial .xls library that cannot be had
// here): only the types and members ElnoRo calls. XlsFile (XlsFile.cs) hands the work on to NPOI.
using System.Drawing;

namespace FlexCel.Core
{
    /// <summary>
    /// A cell of a sheet, 1-based row and column.
    /// </summary>
    public class TCellAddress
    {
        public int Row { get; private set; }
        public int Col { get; private set; }

        public TCellAddress(string pSheet, int pRow, int pCol, bool pRowAbsolute, bool pColAbsolute)
        {
            Row = pRow;
            Col = pCol;
        }

        public TCellAddress(int pRow, int pCol) : this(null, pRow, pCol, false, false) { }
    }

    /// <summary>
    /// A block of cells, 1-based and inclusive.
    /// </summary>
    public class TXlsCellRange
    {
        public int Top { get; private set; }
        public int Left { get; private set; }
        public int Bottom { get; private set; }
        public int Right { get; private set; }

        public TXlsCellRange(int pTop, int pLeft, int pBottom, int pRight)
        {
            Top = pTop;
            Left = pLeft;
            Bottom = pBottom;
            Right = pRight;
        }
    }

    /// <summary>
    /// How inserted cells make room: ShiftRangeDown moves the cells of the range's columns down.
    /// </summary>
    public enum TFlxInsertMode
    {
        ShiftRangeDown
    }

    /// <summary>
    /// What InsertAndCopyRange copies into the inserted cells: None, nothing.
    /// </summary>
    public enum TRangeCopyMode
    {
        None
    }

    /// <summary>
    /// A colour: an RGB value or the automatic (default) colour.
    /// </summary>
    public struct TExcelColor
    {
        public bool IsAutomatic { get; private set; }
        public Color Rgb { get; private set; }

        public static TExcelColor Automatic
        {
            get { return new TExcelColor { IsAutomatic = true }; }
        }

        public static implicit operator TExcelColor(Color pColor)
        {
            return new TExcelColor { Rgb = pColor };
        }
    }

    public enum TFlxPatternStyle
    {
        None,
        Solid
    }

    public enum TFlxBorderStyle
    {
        None,
        Thin
    }

    public class TFlxOneBorder
    {
        public TFlxBorderStyle Style { get; private set; }
        public TExcelColor Color { get; private set; }

        public TFlxOneBorder(TFlxBorderStyle pStyle, TExcelColor pColor)
        {
            Style = pStyle;
            Color = pColor;
        }
    }

    public class TFlxFont
    {
        public string Name { get; set; }
        /// <summary>Size in twentieths of a point.</summary>
        public int Size20 { get; set; }
        public TExcelColor Color { get; set; }
    }

    public class TFlxFillPattern
    {
        public TFlxPatternStyle Pattern { get; set; }
        public TExcelColor FgColor { get; set; }
        public TExcelColor BgColor { get; set; }
    }

    public class TFlxBorders
    {
        public TFlxOneBorder Top { get; set; }
        public TFlxOneBorder Bottom { get; set; }
    }

    /// <summary>
    /// A cell format; XlsFile.AddFormat turns it into an index to pass to SetCellValue and SetCellFormat.
    /// </summary>
    public class TFlxFormat
    {
        public TFlxFont Font { get; private set; }
        public TFlxFillPattern FillPattern { get; private set; }
        public TFlxBorders Borders { get; private set; }

        public TFlxFormat()
        {
            Font = new TFlxFont { Color = TExcelColor.Automatic };
            FillPattern = new TFlxFillPattern { FgColor = TExcelColor.Automatic, BgColor = TExcelColor.Automatic };
            Borders = new TFlxBorders
            {
                Top = new TFlxOneBorder(TFlxBorderStyle.None, TExcelColor.Automatic),
                Bottom = new TFlxOneBorder(TFlxBorderStyle.None, TExcelColor.Automatic)
            };
        }
    }
}
