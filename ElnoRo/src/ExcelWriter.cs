/*
 * Lays out report tables in a FlexCel sheet as captioned blocks, inserting rows so that content
 * below the start is pushed down rather than overwritten. A single key/value table becomes a
 * vertical list of name and value rows. A list of records becomes a grid with one column per key
 * and one row per record. Both overloads open the block with a tag cell and the table name, end
 * with blank separator rows, and return the row where the next block may start, in the start
 * column. Each call adds the title and value formats to the workbook.
 */
using FlexCel.Core;
using FlexCel.XlsAdapter;
using System.Drawing;

namespace ElnoRo {
    internal class ExcelWriter {
        private const string WELVIDEX_TEST_TAG = "$WelvidexTest$";
        private const string WELVIDEX_TEST_NAME = "Name";
        private const string WELVIDEX_TEST_VALUE = "Value";

        /// <summary>
        /// Add Table to Excel sheets
        /// </summary>
        /// <param name="pExcelWritable"></param>
        /// <param name="pXlsFile"></param>
        /// <param name="pCellStart"></param> first line for the table
        /// <returns>First usable Line (line, col)</returns>
        public TCellAddress WriteExcelTable(AbsExcelWritable pExcelWritable, XlsFile pXlsFile, TCellAddress pCellStart) {
            // Example: starting at row 5 with three keys, row 5 holds the tag and table name, row
            // 6 the Name/Value header, and rows 7 to 9 the pairs. Row 10 stays blank, so row 11 is
            // returned. An empty table still gets its title, header and blank row.
            int nTitleCellFormat = GetCaptionCellTitleFormat(pXlsFile);
            int nValueCellFormat = GetCaptionCellValuesFormat(pXlsFile);
            int nCol = pCellStart.Col;
            int nRow = pCellStart.Row;
            // Inserts a blank row before each write, so cells already in the sheet are moved down
            // rather than overwritten.
            insertLine(pXlsFile, nRow);
            pXlsFile.SetCellValue(nRow, nCol, WELVIDEX_TEST_TAG, nTitleCellFormat);
            pXlsFile.SetCellValue(nRow, nCol + 1, pExcelWritable.TableName(), nTitleCellFormat);
            nRow += 1;
            insertLine(pXlsFile, nRow);
            pXlsFile.SetCellValue(nRow, nCol, WELVIDEX_TEST_NAME, nTitleCellFormat);
            pXlsFile.SetCellValue(nRow, nCol + 1, WELVIDEX_TEST_VALUE, nTitleCellFormat);
            nRow += 1;
            foreach (string rKey in pExcelWritable.TableInfo().Keys) {
                insertLine(pXlsFile, nRow);
                pXlsFile.SetCellValue(nRow, nCol, rKey, nValueCellFormat);
                pXlsFile.SetCellValue(nRow, nCol + 1, pExcelWritable.TableInfo()[rKey], nValueCellFormat);
                nRow += 1;
            }
            insertLine(pXlsFile, nRow); // insert for new line for seperation between tables.
            nRow += 1;
            return new TCellAddress(nRow, pCellStart.Col);
        }

        /// <summary>
        /// Add Table to Excel sheets
        /// </summary>
        /// <param name="pExcelMultiLineWritable"></param>
        /// <param name="pXlsFile"></param>
        /// <param name="pCellStart"></param> first line for the table
        /// <returns>First usable Line</returns>
        public TCellAddress WriteExcelTable(AbsExcelMultiLineTable pExcelMultiLineWritable, XlsFile pXlsFile, TCellAddress pCellStart) {
            int nTitleCellFormat = GetCaptionCellTitleFormat(pXlsFile);
            int nValueCellFormat = GetCaptionCellValuesFormat(pXlsFile);

            // An empty record list writes nothing, not even the title, and returns the start
            // address unchanged.
            if (pExcelMultiLineWritable.TableMultiLineInfo().Count < 1) {
                return pCellStart; // No info to input
            }

            int nCol = pCellStart.Col;
            int nRow = pCellStart.Row;
            // Columns come from the first record's keys. Every later record must hold each of
            // these keys, or the dictionary indexer below throws KeyNotFoundException.
            int nNbCol = pExcelMultiLineWritable.TableMultiLineInfo()[0].Keys.Count;
            insertLine(pXlsFile, nRow);
            pXlsFile.SetCellValue(nRow, nCol, WELVIDEX_TEST_TAG, nTitleCellFormat);
            if (nNbCol > 1) {
                // The title cell is merged over the columns to the right of the tag. With four
                // keys it spans nCol+1 to nCol+3, level with the header's last column.
                pXlsFile.MergeCells(nRow, nCol + 1, nRow, nCol + nNbCol - 1);
                pXlsFile.SetCellFormat(nRow, nCol + 1, nRow, nCol + nNbCol - 1, nTitleCellFormat);
            }
            pXlsFile.SetCellValue(nRow, nCol + 1, pExcelMultiLineWritable.TableName(), nTitleCellFormat);
            nRow += 1;
            // Room for the header row plus one row per record is inserted in one call, so the loop
            // below only fills cells.
            insertLine(pXlsFile, nRow, pExcelMultiLineWritable.TableMultiLineInfo().Count + 1);
            // Each pass fills one column from top to bottom, with the key in the header row and
            // each record's value beneath it, then moves one column right.
            foreach (string rKey in pExcelMultiLineWritable.TableMultiLineInfo()[0].Keys) {
                pXlsFile.SetCellValue(nRow, nCol, rKey, nTitleCellFormat);

                for (int i = 0; i < pExcelMultiLineWritable.TableMultiLineInfo().Count; i++) {
                    pXlsFile.SetCellValue(nRow + i + 1, nCol, pExcelMultiLineWritable.TableMultiLineInfo()[i][rKey], nValueCellFormat);
                }
                nCol += 1;
            }
            // Example: start row 5 with three records puts the title at 5, the header at 6 and
            // values at 7 to 9. Two blank rows are inserted at 10 and 11, and row 11 is returned,
            // so row 10 stays as the gap before the next block.
            insertLine(pXlsFile, nRow + pExcelMultiLineWritable.TableMultiLineInfo().Count + 1, 2);
            nRow += pExcelMultiLineWritable.TableMultiLineInfo().Count + 2;
            return new TCellAddress(nRow, pCellStart.Col);
        }

        #region utility

        private static int GetCaptionCellTitleFormat(XlsFile xls) {
            TFlxFormat fmt = xls.GetDefaultFormat;
            fmt.Font.Color = Color.Black;
            fmt.FillPattern.FgColor = Color.Blue;
            fmt.FillPattern.Pattern = TFlxPatternStyle.Solid;
            fmt.FillPattern.FgColor = Color.WhiteSmoke;
            fmt.FillPattern.BgColor = TExcelColor.Automatic;
            fmt.Font.Name = "Calibri";
            // Size20 is in twentieths of a point, so 224 sets 11.2 pt.
            fmt.Font.Size20 = 224;
            fmt.Borders.Bottom = new TFlxOneBorder(TFlxBorderStyle.Thin, Color.Black);
            fmt.Borders.Top = new TFlxOneBorder(TFlxBorderStyle.Thin, Color.Black);
            return xls.AddFormat(fmt);
        }

        private static int GetCaptionCellValuesFormat(XlsFile xls) {
            TFlxFormat fmt = xls.GetDefaultFormat;
            fmt.Font.Color = Color.Black;
            fmt.Font.Name = "Calibri";
            fmt.Font.Size20 = 224;
            fmt.Borders.Bottom = new TFlxOneBorder(TFlxBorderStyle.Thin, Color.Black);
            fmt.Borders.Top = new TFlxOneBorder(TFlxBorderStyle.Thin, Color.Black);
            return xls.AddFormat(fmt);
        }

        private void insertLine(XlsFile pXlsFile, int pRowIndex) {
            insertLine(pXlsFile, pRowIndex, 1);
        }

        private void insertLine(XlsFile pXlsFile, int pRowIndex, int pNbLine) {
            // The range spans the row's used width, from column 1 to ColCount, so every existing
            // cell from that row on moves down. TRangeCopyMode.None leaves the new rows empty.
            TXlsCellRange cell = new TXlsCellRange(pRowIndex, 1, pRowIndex, pXlsFile.ColCount);
            pXlsFile.InsertAndCopyRange(cell, pRowIndex, 1, pNbLine, TFlxInsertMode.ShiftRangeDown, TRangeCopyMode.None);
        }

        #endregion utility
    }
}
