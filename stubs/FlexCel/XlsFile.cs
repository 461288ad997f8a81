// Stand-in for FlexCel.XlsAdapter.XlsFile of TMS FlexCel (a commercial .xls library that cannot be
// had here): only the members ElnoRo calls, with 1-based sheets, rows and columns, handing the
// work on to NPOI's HSSF (.xls) workbook.
using System;
using System.IO;
using FlexCel.Core;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace FlexCel.XlsAdapter
{
    /// <summary>
    /// An .xls workbook opened from a file, edited on its active sheet and saved.
    /// </summary>
    public class XlsFile
    {
        private readonly HSSFWorkbook m_Workbook;
        private readonly bool m_AllowOverwritingFiles;

        public XlsFile(string pPath, bool pAllowOverwritingFiles)
        {
            using (FileStream lStream = new FileStream(pPath, FileMode.Open, FileAccess.Read))
            {
                m_Workbook = new HSSFWorkbook(lStream);
            }
            m_AllowOverwritingFiles = pAllowOverwritingFiles;
            ActiveSheet = m_Workbook.ActiveSheetIndex + 1;
        }

        public int ActiveSheet { get; set; }

        public int SheetCount
        {
            get { return m_Workbook.NumberOfSheets; }
        }

        public string SheetName
        {
            get { return m_Workbook.GetSheetName(ActiveSheet - 1); }
            set { m_Workbook.SetSheetName(ActiveSheet - 1, value); }
        }

        private ISheet Sheet
        {
            get { return m_Workbook.GetSheetAt(ActiveSheet - 1); }
        }

        /// <summary>
        /// Number of columns in use on the active sheet (0 on a blank sheet).
        /// </summary>
        public int ColCount
        {
            get
            {
                int lCount = 0;
                for (int i = Sheet.FirstRowNum; i <= Sheet.LastRowNum; i++)
                {
                    IRow lRow = Sheet.GetRow(i);
                    if (lRow != null && lRow.LastCellNum > lCount) lCount = lRow.LastCellNum;
                }
                return lCount;
            }
        }

        /// <summary>
        /// A format with the workbook's default font, no fill and no borders.
        /// </summary>
        public TFlxFormat GetDefaultFormat
        {
            get
            {
                IFont lFont = m_Workbook.GetFontAt(0);
                TFlxFormat lFormat = new TFlxFormat();
                lFormat.Font.Name = lFont.FontName;
                lFormat.Font.Size20 = (int)lFont.FontHeight;
                return lFormat;
            }
        }

        /// <summary>
        /// Inserts count copies of sheet pCopyFrom before sheet pInsertBefore. Copies within this workbook only.
        /// </summary>
        public void InsertAndCopySheets(int pCopyFrom, int pInsertBefore, int pCount, XlsFile pSource)
        {
            for (int i = 0; i < pCount; i++)
            {
                ISheet lCopy = m_Workbook.CloneSheet(pCopyFrom - 1);
                m_Workbook.SetSheetOrder(lCopy.SheetName, pInsertBefore - 1 + i);
            }
        }

        /// <summary>
        /// Deletes pCount sheets from the active sheet on.
        /// </summary>
        public void DeleteSheet(int pCount)
        {
            for (int i = 0; i < pCount; i++)
            {
                m_Workbook.RemoveSheetAt(ActiveSheet - 1);
            }
            if (ActiveSheet > SheetCount) ActiveSheet = Math.Max(1, SheetCount);
        }

        public void Save(string pPath)
        {
            if (!m_AllowOverwritingFiles && File.Exists(pPath)) throw new IOException("The file " + pPath + " already exists.");
            if (SheetCount > 0)
            {
                for (int i = 0; i < SheetCount; i++) m_Workbook.GetSheetAt(i).IsSelected = false;
                m_Workbook.SetActiveSheet(ActiveSheet - 1);
                m_Workbook.SetSelectedTab(ActiveSheet - 1);
            }
            using (FileStream lStream = new FileStream(pPath, FileMode.Create, FileAccess.Write))
            {
                m_Workbook.Write(lStream);
            }
        }

        public void SetCellValue(int pRow, int pCol, object pValue, int pXf)
        {
            SetCell(GetCell(pRow, pCol), pValue, m_Workbook.GetCellStyleAt(pXf));
        }

        public void SetCellFormat(int pRow1, int pCol1, int pRow2, int pCol2, int pXf)
        {
            for (int r = pRow1; r <= pRow2; r++)
            {
                for (int c = pCol1; c <= pCol2; c++)
                {
                    GetCell(r, c).CellStyle = m_Workbook.GetCellStyleAt(pXf);
                }
            }
        }

        /// <summary>
        /// Merging a single cell leaves it as it is.
        /// </summary>
        public void MergeCells(int pRow1, int pCol1, int pRow2, int pCol2)
        {
            if (pRow1 == pRow2 && pCol1 == pCol2) return;
            Sheet.AddMergedRegion(new CellRangeAddress(pRow1 - 1, pRow2 - 1, pCol1 - 1, pCol2 - 1));
        }

        /// <summary>
        /// Adds the format to the workbook and returns its index.
        /// </summary>
        public int AddFormat(TFlxFormat pFormat)
        {
            // Each call creates a new font and cell style, so adding the same format twice gives
            // two indices; FlexCel's AddFormat instead returns the index of a matching format that
            // is already in the file.
            IFont lFont = m_Workbook.CreateFont();
            lFont.FontName = pFormat.Font.Name;
            lFont.FontHeight = pFormat.Font.Size20;
            lFont.Color = pFormat.Font.Color.IsAutomatic ? HSSFColor.COLOR_NORMAL : ColorIndex(pFormat.Font.Color);

            ICellStyle lStyle = m_Workbook.CreateCellStyle();
            lStyle.SetFont(lFont);
            if (pFormat.FillPattern.Pattern == TFlxPatternStyle.Solid)
            {
                lStyle.FillPattern = FillPattern.SolidForeground;
                lStyle.FillForegroundColor = ColorIndex(pFormat.FillPattern.FgColor);
                lStyle.FillBackgroundColor = ColorIndex(pFormat.FillPattern.BgColor);
            }
            lStyle.BorderTop = BorderStyleOf(pFormat.Borders.Top);
            lStyle.TopBorderColor = ColorIndex(pFormat.Borders.Top.Color);
            lStyle.BorderBottom = BorderStyleOf(pFormat.Borders.Bottom);
            lStyle.BottomBorderColor = ColorIndex(pFormat.Borders.Bottom.Color);
            return lStyle.Index;
        }

        /// <summary>
        /// Makes room for pCount copies of pRange at pDestRow, pDestCol; with ShiftRangeDown the cells of
        /// the range's columns from pDestRow on, merged cells among them, move down. Only
        /// TRangeCopyMode.None is done: the inserted cells stay blank. An empty range inserts nothing.
        /// </summary>
        public void InsertAndCopyRange(TXlsCellRange pRange, int pDestRow, int pDestCol, int pCount, TFlxInsertMode pInsertMode, TRangeCopyMode pCopyMode)
        {
            int lWidth = pRange.Right - pRange.Left + 1;
            int lHeight = pRange.Bottom - pRange.Top + 1;
            if (lWidth < 1 || lHeight < 1 || pCount < 1) return;

            int lShift = lHeight * pCount;
            int lLeft = pDestCol - 1;
            int lRight = lLeft + lWidth - 1;
            for (int r = Sheet.LastRowNum; r >= pDestRow - 1; r--)
            {
                IRow lRow = Sheet.GetRow(r);
                for (int c = lLeft; lRow != null && c <= lRight; c++)
                {
                    ICell lCell = lRow.GetCell(c);
                    if (lCell != null)
                    {
                        // Only string, numeric and boolean values move in this stub; a formula or
                        // error cell comes across blank, because ValueOf gives null for it,
                        // whereas FlexCel moves the formula along with the cell.
                        SetCell(GetCell(r + 1 + lShift, c + 1), ValueOf(lCell), lCell.CellStyle);
                        lRow.RemoveCell(lCell);
                    }
                }
            }
            for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress lMerged = Sheet.GetMergedRegion(i);
                if (lMerged.FirstRow < pDestRow - 1 || lMerged.FirstColumn < lLeft || lMerged.LastColumn > lRight) continue;
                Sheet.RemoveMergedRegion(i);
                Sheet.AddMergedRegion(new CellRangeAddress(lMerged.FirstRow + lShift, lMerged.LastRow + lShift, lMerged.FirstColumn, lMerged.LastColumn));
            }
        }

        #region NPOI helpers

        private ICell GetCell(int pRow, int pCol)
        {
            IRow lRow = Sheet.GetRow(pRow - 1) ?? Sheet.CreateRow(pRow - 1);
            return lRow.GetCell(pCol - 1) ?? lRow.CreateCell(pCol - 1);
        }

        private static object ValueOf(ICell pCell)
        {
            switch (pCell.CellType)
            {
                case CellType.String: return pCell.StringCellValue;
                case CellType.Numeric: return pCell.NumericCellValue;
                case CellType.Boolean: return pCell.BooleanCellValue;
                default: return null;
            }
        }

        private static void SetCell(ICell pCell, object pValue, ICellStyle pStyle)
        {
            if (pValue == null) pCell.SetBlank();
            else if (pValue is bool) pCell.SetCellValue((bool)pValue);
            else if (pValue is string) pCell.SetCellValue((string)pValue);
            else if (pValue is IConvertible) pCell.SetCellValue(Convert.ToDouble(pValue));
            else pCell.SetCellValue(pValue.ToString());
            pCell.CellStyle = pStyle;
        }

        private short ColorIndex(TExcelColor pColor)
        {
            if (pColor.IsAutomatic) return HSSFColor.Automatic.Index;
            return m_Workbook.GetCustomPalette().FindSimilarColor(pColor.Rgb.R, pColor.Rgb.G, pColor.Rgb.B).Indexed;
        }

        private static BorderStyle BorderStyleOf(TFlxOneBorder pBorder)
        {
            return pBorder.Style == TFlxBorderStyle.Thin ? BorderStyle.Thin : BorderStyle.None;
        }

        #endregion NPOI helpers
    }
}
