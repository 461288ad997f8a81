/*
 * Lists each sheathing entry of every floor container as one record, holding the container's
 * position, the entry's GUID as text, its thickness and its ocs value.
 */
using AlveRen;
using ElnoRo;
using CSUtil;
using System.Collections.Generic;

namespace ElnoRo.Input {

    internal class FloorSheatingInput : AbsExcelMultiLineTable {

        public FloorSheatingInput(FloorPayload pFloorPayload, bool bMetric = true) {
            TABLE_NAME = "GenericAPIScriptTables.FloorSheatingInputTable";

            int nFCIndex = 0;
            foreach (FloorContainer item in pFloorPayload.containerColl) {
                // A container with no entries adds no records but still advances nFCIndex, so the
                // indices keep matching container positions.
                item.sheatingConsiderList.ForEach(x => AddLine(nFCIndex, x));
                nFCIndex++;
            }
        }

        private void AddLine(int nFCIndex, FloorSheating fs) {
            Dictionary<string, string> aTable = new Dictionary<string, string>();
            aTable.Add("FCIndex", nFCIndex.ToString());
            aTable.Add("GUID", StringUtil.GetStringFromByteArray(fs.GUID));
            aTable.Add("Thickness", Converter.DoubleToString(fs.dSheatingThickness));
            aTable.Add("OCS", Converter.DoubleToString(fs.ocs));
            m_TableMultiLineInfo.Add(aTable);
        }
    }
}
