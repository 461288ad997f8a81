using FlexCel.Core;
using FlexCel.XlsAdapter;
using System.Collections.Generic;

namespace ElnoRo {

    /// <summary>
    /// A table with one row per key, written as a name column and a value column.
    /// </summary>
    abstract internal class AbsExcelWritable : IExcelTable {
        protected Dictionary<string, string> m_TableInfo = new Dictionary<string, string>();
        /// <summary>
        /// This stays in place when a subclass returns before setting its own name.
        /// </summary>
        protected string TABLE_NAME = "NO_SET_VALUE";

        /// <summary>
        /// Generating Keys and value for EXCEL file
        /// </summary>
        /// <returns>Name of Table</returns>
        public string TableName() {
            return TABLE_NAME;
        }

        /// <summary>
        /// Key and value for excel file
        /// </summary>
        /// <returns>key and value table</returns>
        public Dictionary<string, string> TableInfo() {
            return m_TableInfo;
        }

        /// <summary>
        /// Write this table into an XlsFile
        /// </summary>
        /// <param name="pXlsFile"></param>
        /// <param name="pCellStart"></param>
        /// <returns>Final Cell Position</returns>
        public TCellAddress Write(XlsFile pXlsFile, TCellAddress pCellStart) {
            // A new writer is created for each call, so each call also adds its two cell formats
            // to the file again.
            ExcelWriter writer = new ExcelWriter();
            pCellStart = writer.WriteExcelTable(this, pXlsFile, pCellStart);
            return pCellStart;
        }
    }
}
