/*
 * Builds a single name/value table describing one connection, with numbers formatted through
 * Converter and enum values written by name.
 */
using ElnoRo;
using static AlveRen.ConnectionInput;

namespace ElnoRo.Input {

    internal class ConnectionInput : AbsExcelWritable {

        public ConnectionInput(AlveRen.ConnectionInput pConInfo, bool bMetric) {
            TABLE_NAME = "GenericAPIScriptTables.ConnectionInputTable";
            // When the connection type is NOCONNECTION, no rows are added and the table keeps the
            // empty dictionary from the base class, so only its caption and header reach the
            // sheet.
            if (pConInfo.connectionType != AlveRen.ConnectionTypeEnum.NOCONNECTION) { // UI Not set
                AddConnectionInfo(pConInfo, bMetric);
            }
        }

        #region AddMethods

        private void AddConnectionInfo(AlveRen.ConnectionInput pConIn, bool bMetric) {
            // A fresh dictionary is created before filling, so the distinct keys below are added
            // without a duplicate-key exception.
            m_TableInfo = new System.Collections.Generic.Dictionary<string, string>();
            m_TableInfo.Add("Description", pConIn.description);
            m_TableInfo.Add("ConnectionType", pConIn.connectionType.ToString());
            m_TableInfo.Add("PatternType", pConIn.patternType.ToString());
            m_TableInfo.Add("LoadingType", pConIn.loadingType.ToString());
            m_TableInfo.Add("Vendor", pConIn.vendor.ToString());
            m_TableInfo.Add("AEdge", Converter.DoubleToString(pConIn.aEdge));
            m_TableInfo.Add("MinMemberDepth", Converter.DoubleToString(pConIn.minMemberDepth));
            m_TableInfo.Add("MaxMemberDepth", Converter.DoubleToString(pConIn.maxMemberDepth));
            m_TableInfo.Add("PennyWeight", pConIn.pennyWeight.ToString());
            m_TableInfo.Add("Capacity", Converter.DoubleToString(pConIn.capacity));
            m_TableInfo.Add("Diameter", Converter.DoubleToString(pConIn.diameter));
            m_TableInfo.Add("OCSpacing", Converter.DoubleToString(pConIn.ocSpacing));
            m_TableInfo.Add("NumRows", pConIn.numRows.ToString());
            // The EMF entry holds the name mapped from emfID, which is empty for ids that
            // Converter does not list.
            m_TableInfo.Add("EMF", Converter.GetEMFString(pConIn.emfID));
            m_TableInfo.Add("NumPlies", pConIn.numPlies.ToString());
            m_TableInfo.Add("PlyThickness", Converter.DoubleToString(pConIn.plyThickness));
            m_TableInfo.Add("MaxSideLoad", Converter.DoubleToString(pConIn.maxSideLoad));
        }

        #endregion AddMethods
    }
}
