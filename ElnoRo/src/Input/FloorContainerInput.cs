/*
 * Flattens the outline and openings of each floor container into one record per vertex. A type
 * column tells edge vertices apart from opening corners.
 */
using AlveRen;
using ElnoRo;
using System.Collections.Generic;
using static AlveRen.FloorContainer;

namespace ElnoRo.Input {

    internal class FloorContainerInput : AbsExcelMultiLineTable {

        private enum PolygonType {
            Edge,
            Opening
        }

        public FloorContainerInput(FloorPayload pFloorPayload, bool bMetric = true) {
            TABLE_NAME = "GenericAPIScriptTables.FloorContainerInputTable";

            int nFCIndex = 0;
            foreach (FloorContainer item in pFloorPayload.containerColl) {
                // Edge vertices pass -1 as the opening index, which AddLine turns into "N/A".
                // ForEach runs at once, so the lambda sees the current nFCIndex.
                item.edgesColl.ForEach(x => AddLine(nFCIndex, -1, PolygonType.Edge, x.pos_X, x.pos_Y, x.pos_Z));

                int nOpeningIndex = 0;
                foreach (FloorOpening opening in item.openingColl) {
                    // Example: a container with four edges and one opening of four corners adds
                    // eight records, and the last four have OpeningIndex 0.
                    opening.cornerColl.ForEach(x => AddLine(nFCIndex, nOpeningIndex, PolygonType.Opening, x.pos_X, x.pos_Y, x.pos_Z));
                    nOpeningIndex++;
                }
                nFCIndex++;
            }
        }

        private void AddLine(int nFCIndex, int nOpeningIndex, PolygonType type, float x, float y, float z) {
            string s_nOpeningIndex = PolygonType.Opening == type ? nOpeningIndex.ToString() : "N/A";
            Dictionary<string, string> aTable = new Dictionary<string, string>();
            aTable.Add("FCIndex ", nFCIndex.ToString());
            aTable.Add("OpeningIndex ", s_nOpeningIndex);
            aTable.Add("Type ", type.ToString());
            aTable.Add("X", Converter.FloatToString(x));
            aTable.Add("Y ", Converter.FloatToString(y));
            aTable.Add("Z ", Converter.FloatToString(z));
            this.m_TableMultiLineInfo.Add(aTable);
        }
    }
}
