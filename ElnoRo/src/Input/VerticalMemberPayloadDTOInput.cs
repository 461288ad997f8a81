/*
 * Writes a single-row table describing a vertical member. It combines the design method from the
 * analysis with the member's enums and the column's length, repetition and cap settings. Unbraced
 * lengths along each axis are included only when the member has no brace collection entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Input
{
    internal class VerticalMemberPayloadDTOInput : AbsExcelWritable
    {
        public VerticalMemberPayloadDTOInput(AnalysisProblems analysis, MemberPayload member, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.VerticalMemberPayloadDTOInputTable";
            AddVerticalMemberPayload(analysis, member, bMetric);
        }
        private void AddVerticalMemberPayload(AnalysisProblems analysis, MemberPayload member, bool bMetric)
        {
            // verticalMemberPayload is used without a check, so callers must pass only members
            // that have one.
            VerticalMemberPayloadDTO verticalMember = member.verticalMemberPayload;

            m_TableInfo = new Dictionary<string, string>();

            m_TableInfo.Add("DesignMethodology", analysis.designMethodEnum + "");
            m_TableInfo.Add("DesignEngineMemberType", member.memberTypeEnum + "");
            m_TableInfo.Add("ServiceLevel", member.serviceLevelEnum + "");
            m_TableInfo.Add("ShearStiffnessUse", member.shearStiffnessUseEnum + "");
            m_TableInfo.Add("PreferredMultiPlyFastenerType", member.preferredMultiPlyFastenerTypeEnum + "");
            m_TableInfo.Add("ImportanceFactor", member.importanceFactorEnum + "");
            m_TableInfo.Add("PartNumber", member.partNumberEnum + "");
            m_TableInfo.Add("Length", Converter.DoubleToString(verticalMember.length));
            m_TableInfo.Add("Repetitive", verticalMember.repetitive + "");
            m_TableInfo.Add("ColumnCap", verticalMember.columnCap + "");
            
            // A null brace collection and an empty one are treated alike. When any brace exists,
            // the two unbraced-length keys are omitted and bracingDetail is never read.
            if (verticalMember.braceColl == null || verticalMember.braceColl.Count <= 0)
            {
                m_TableInfo.Add("UnbracedLengthStrongAxis", Converter.FloatToString(verticalMember.bracingDetail.UnbracedLengthAlongStrongAxis));
                m_TableInfo.Add("UnbracedLengthWeakAxis", Converter.FloatToString(verticalMember.bracingDetail.UnbracedLengthAlongWeakAxis));
            }
        }
    }
}
