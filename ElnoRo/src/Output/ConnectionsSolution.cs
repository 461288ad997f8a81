/*
 * Builds the connection results table as a single row from a solution's connection results and its
 * list of connector notes. GetNotes flattens the notes into one string; the remaining values are
 * numeric or enum fields. The EMF identifier is added only when it is positive.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Output
{
    internal class ConnectionsSolution : AbsExcelMultiLineTable
    {
        public ConnectionsSolution(Solution pSolution, bool bMetric, bool bIsColumn = false)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.ConnectionResults";
            // Starts from a fresh list; the table ends up with exactly one row.
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            ConnectionResults connectionResults = pSolution.connectionResults;
            List<byte[]> lstNotes = pSolution.controlConnectorNoteColl;

            string sNotes = GetNotes(lstNotes);
            Dictionary<String, String> resInfo = new Dictionary<string, string>();
            resInfo.Add("?Description", CSUtil.StringUtil.GetStringFromByteArray(connectionResults.strDescription));
            resInfo.Add("?PatternType", connectionResults.patternType + "");
            resInfo.Add("?NumRows", connectionResults.numRows + "");
            resInfo.Add("?RowSpacing", Converter.DoubleToString(connectionResults.rowSpacing));
            resInfo.Add("?OCSpacing", Converter.DoubleToString(connectionResults.ocSpacing));
            resInfo.Add("?TopEdgeDistance", Converter.DoubleToString(connectionResults.topEdgeDistance));
            resInfo.Add("?BottomEdgeDistance", Converter.DoubleToString(connectionResults.bottomEdgeDistance));
            resInfo.Add("?EndDistance", Converter.DoubleToString(connectionResults.endDistance));
            resInfo.Add("?StaggerDistance", Converter.DoubleToString(connectionResults.staggerDistance));
            resInfo.Add("?MaxSideLoad", Converter.DoubleToString(connectionResults.maxSideLoad));
            resInfo.Add("?SideLoading", Converter.DoubleToString(connectionResults.sideLoading));
            resInfo.Add("?ConnectorNotes", sNotes);
            resInfo.Add("?Capacity", Converter.DoubleToString(connectionResults.capacity));
            resInfo.Add("?PennyWeight", Converter.DoubleToString(connectionResults.pennyWeight));
            resInfo.Add("?ConnectorDiameter", Converter.DoubleToString(connectionResults.connectorDiameter));
            resInfo.Add("?ConnectionType", connectionResults.connectionType + "");
            // An emfID of 0 or below leaves the EMF_ID key out of the row entirely.
            if (connectionResults.emfID > 0)
            {
                resInfo.Add("?EMF_ID", Converter.GetEMFString(connectionResults.emfID));
            }
            m_TableMultiLineInfo.Add(resInfo);
        }

        /// <summary>
        /// Each note is decoded and followed by a semicolon, so notes A and B give "A;B;" with a
        /// trailing separator. An empty list gives an empty string.
        /// </summary>
        private string GetNotes(List<byte[]> noteCol)
        {
            String sCol = "";
            foreach (byte[] arrNote in noteCol)
            {
                sCol += CSUtil.StringUtil.GetStringFromByteArray(arrNote) + ";";
            }
            return sCol;
        }

    }
}
