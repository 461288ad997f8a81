/*
 * Summarizes a floor payload as one name/value table: the design methodology, the load settings of
 * the first member, and the member and container counts.
 */
using AlveRen;
using ElnoRo;
using System.Collections.Generic;

namespace ElnoRo.Input {
    internal class FloorPayloadInput : AbsExcelWritable {

        public FloorPayloadInput(FloorPayload pFloorPayload, AnalysisProblems.DesignMethodologyEnum pMethod) {
            int nFloorPayloadSize = pFloorPayload.memberColl.Count;
            int nContainerSize = pFloorPayload.containerColl.Count;
            // With no members, the constructor returns before setting the name, so the table keeps
            // the base name "NO_SET_VALUE" and has no rows.
            if (nFloorPayloadSize == 0) {
                return;
            }
            // Only the first member's payload is read; the settings of other members are not
            // written.
            MemberPayload memberPayload = pFloorPayload.memberColl[0].memberPayload;
            TABLE_NAME = "GenericAPIScriptTables.FloorPayloadInputTable";
            m_TableInfo = new Dictionary<string, string>();
            m_TableInfo.Add("DesignMethodology", pMethod.ToString());
            m_TableInfo.Add("ServiceLevel", memberPayload.serviceLevelEnum.ToString());
            m_TableInfo.Add("ImportanceFactor", memberPayload.importanceFactorEnum.ToString());
            m_TableInfo.Add("PartNumber", memberPayload.partNumberEnum.ToString());
            m_TableInfo.Add("Terrain", memberPayload.terrainEnum.ToString());

            m_TableInfo.Add("NbMember", nFloorPayloadSize.ToString());
            m_TableInfo.Add("NbFloorContainer", nContainerSize.ToString());
        }
    }
}
