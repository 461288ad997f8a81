using AlveRen;
using ElnoRo;
using System.Collections.Generic;
using static AlveRen.FloorPerformance;

namespace ElnoRo.Input {
    internal class FloorPerformancesInput : AbsExcelMultiLineTable {

        public FloorPerformancesInput(FloorPayload pFloorPayload, bool bMetric = true) {
            TABLE_NAME = "GenericAPIScriptTables.FloorPerformancesInputTable";

            int nIndex = 0;
            foreach (FloorContainer item in pFloorPayload.containerColl) {
                // Every container gives the same keys, as the writer takes its columns from the
                // first record and looks each of them up in every record.
                Dictionary<string, string> aTable = FloorPerformanceInput.AddFloorPerformance(item.floorPerformance, bMetric);
                aTable.Add("FCIndex", nIndex.ToString());
                m_TableMultiLineInfo.Add(aTable);
                nIndex++;
            }
        }
    }
}
