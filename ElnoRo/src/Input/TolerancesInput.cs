/*
 * Writes a single-row tolerances table holding two fixed string values; no inputs are taken from
 * the model.
 */
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class TolerancesInput : AbsExcelWritable
    {
        public TolerancesInput() : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.TolerancesInputTable";
            m_TableInfo = new Dictionary<string, string>();
            m_TableInfo.Add("DefaultRelativeTolerance", "0.025");
            m_TableInfo.Add("DefaultAbsoluteTolerance", "0.025");
        }
    }
}
