/*
 * Collects the hanger information of supports into a multi-line table, with one record per support
 * that carries it. Each record has the same fifteen keys, so the writer can lay them out as
 * columns.
 */
using ElnoRo;
using System;
using System.Collections.Generic;

namespace ElnoRo.Input {
    /// <summary>
    /// Connector Information for product like DDK Hanger, DDK Post
    /// </summary>
    internal class ConnectorInput : AbsExcelMultiLineTable {
        public ConnectorInput(List<AlveRen.Support> pSupports, bool bMetric) {
            TABLE_NAME = "GenericAPIScriptTables.ConnectorInformationsInputTable";
            // nIndex counts every support, including skipped ones, so BearingIndex keeps the
            // support's position. With supports [hanger, none, hanger], the records get indices 0
            // and 2.
            int nIndex = 0;
            foreach (AlveRen.Support item in pSupports) {
                if (item.hangerInformation != null) {
                    AddConnectorInfo(item.hangerInformation, nIndex, bMetric);
                }
                nIndex++;
            }
        }

        #region AddMethods

        private void AddConnectorInfo(AlveRen.ConnectorInformation pConInfo, int index, bool bMetric) {
            Dictionary<string, string> aTable = new Dictionary<string, string>();
            aTable.Add("BearingIndex", index.ToString());
            aTable.Add("Model", pConInfo.model);
            aTable.Add("Manufacturer", pConInfo.manufacturer.ToString());
            // Any positive webStiffener value is written as True, and zero or a negative value as
            // False.
            bool bWebStiffener = (pConInfo.webStiffener > 0);
            aTable.Add("WebStiffner", bWebStiffener.ToString());
            aTable.Add("SupportingWidth", Converter.FloatToString(pConInfo.supportingWidth));
            aTable.Add("SupportingDepth", Converter.FloatToString(pConInfo.supportingDepth));
            aTable.Add("SupportingMaterialType", pConInfo.supportingMaterialType);
            aTable.Add("SupportingPlies", Converter.FloatToString(pConInfo.supportingPlies));
            aTable.Add("ConnectorType", pConInfo.connectorType.ToString());
            // Quantities pass through FloatToString, so a NaN count appears as "-".
            aTable.Add("FaceNailQty", Converter.FloatToString(pConInfo.faceNailQty));
            aTable.Add("FaceNailDesc", pConInfo.faceNailDesc);
            aTable.Add("TopNailQty", Converter.FloatToString(pConInfo.topNailQty));
            aTable.Add("TopNailDesc", pConInfo.topNailDesc);
            aTable.Add("MemberNailQty", Converter.FloatToString(pConInfo.memberNailQty));
            aTable.Add("MemberNailDesc", pConInfo.memberNailDesc);
            m_TableMultiLineInfo.Add(aTable);
        }

        #endregion AddMethods
    }
}
