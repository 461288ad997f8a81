using FlexCel.Core;
using FlexCel.XlsAdapter;
using System.Collections.Generic;

namespace ElnoRo {

    /// <summary>
    /// A table with one row per record. All records are expected to share the key set of the first
    /// one.
    /// </summary>
    abstract internal class AbsExcelMultiLineTable : IExcelTable {
        protected List<Dictionary<string, string>> m_TableMultiLineInfo = new List<Dictionary<string, string>>();
        /// <summary>
        /// This stays in place when a subclass never sets its own name.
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
        public List<Dictionary<string, string>> TableMultiLineInfo() {
            return m_TableMultiLineInfo;
        }

        /// <summary>
        /// Write this table into an XlsFile
        /// </summary>
        /// <param name="pXlsFile"></param>
        /// <param name="pCellStart"></param>
        /// <returns>Final Cell Position</returns>
        public TCellAddress Write(XlsFile pXlsFile, TCellAddress pCellStart) {
            // This picks the multi-line writer overload, which writes nothing when there are no
            // records.
            ExcelWriter writer = new ExcelWriter();
            pCellStart = writer.WriteExcelTable(this, pXlsFile, pCellStart);
            return pCellStart;
        }
    }
}
