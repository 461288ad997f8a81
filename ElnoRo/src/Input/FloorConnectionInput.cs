/*
 * Lists every contact point of every floor member's connections as one record. Each record is
 * tagged with the member's position and the position of the member on the other side.
 */
using AlveRen;
using ElnoRo;
using CSUtil;
using System;
using System.Collections.Generic;
using static AlveRen.FloorMember;

namespace ElnoRo.Input {
    internal class FloorConnectionInput : AbsExcelMultiLineTable {

        public FloorConnectionInput(FloorPayload pFloorPayload, bool bMetric = true) {
            TABLE_NAME = "GenericAPIScriptTables.FloorConnectionInputTable";

            int nIndex = 0;
            foreach (FloorMember member in pFloorPayload.memberColl) {
                foreach (FloorConnection fc in member.connectionColl) {
                    // The other member is found by comparing GUID strings across the whole member
                    // list, once per connection. When none matches, FindIndex gives -1, which is
                    // written as is.
                    int nMem2 = pFloorPayload.memberColl.FindIndex(x => StringUtil.GetStringFromByteArray(x.GUID) == StringUtil.GetStringFromByteArray(fc.otherElementGUID));

                    // A connection with no points adds no records, so a member with only such
                    // connections does not appear at all.
                    foreach (Position p in fc.pointColl) {
                        Dictionary<string, string> aTable = new Dictionary<string, string>();
                        aTable.Add("MemberIndex ", nIndex.ToString());
                        aTable.Add("OtherMemberIndex ", nMem2.ToString());
                        aTable.Add("ConnectorPresent ", fc.bConnectorPresent.ToString());
                        aTable.Add("X", Converter.FloatToString(p.pos_X));
                        aTable.Add("Y ", Converter.FloatToString(p.pos_Y));
                        aTable.Add("Z ", Converter.FloatToString(p.pos_Z));
                        m_TableMultiLineInfo.Add(aTable);
                    }
                }
                nIndex++;
            }
        }
    }
}
