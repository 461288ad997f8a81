/*
 * Writes a single-row table describing a horizontal member: design method, member enums, geometry,
 * bracing lengths and optional cut dimensions. The constructor only sets the table name and
 * delegates to AddHorizontalMemberPayload. That method replaces m_TableInfo with a fresh
 * dictionary, so any earlier content is discarded.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class HorizontalMemberPayloadDTOInput : AbsExcelWritable
    {
        public HorizontalMemberPayloadDTOInput(AnalysisProblems analysis, MemberPayload member, bool bMetric, bool bCapacityAnalysis = false)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.HorizontalMemberPayloadDTOInputTable";
            AddHorizontalMemberPayload(analysis, member, bMetric, bCapacityAnalysis);
        }
        private void AddHorizontalMemberPayload(AnalysisProblems analysis, MemberPayload member, bool bMetric, bool bCapacityAnalysis)
        {
            m_TableInfo = new Dictionary<string, string>();
            m_TableInfo.Add("DesignMethodology", analysis.designMethodEnum+"");
            m_TableInfo.Add("DesignEngineMemberType", member.memberTypeEnum+"");
            m_TableInfo.Add("ServiceLevel", member.serviceLevelEnum+"");
            m_TableInfo.Add("ShearStiffnessUse", member.shearStiffnessUseEnum+"");
            m_TableInfo.Add("PreferredMultiPlyFastenerType", member.preferredMultiPlyFastenerTypeEnum+"");
            m_TableInfo.Add("PreferredMultiPlyFastenerVendor", member.preferredMultiPlyFastenerVendorEnum + "");
            m_TableInfo.Add("ImportanceFactor", member.importanceFactorEnum+"");
            m_TableInfo.Add("PartNumber", member.partNumberEnum + "");
            m_TableInfo.Add("Terrain", member.terrainEnum + "");

            // The description and the two note strings are written only when non-empty, so the row
            // may lack these keys. None of the three strings may be null, since Length is read
            // directly.
            if (member.memberDescription.Length > 0)
                m_TableInfo.Add("MemberDescription", member.memberDescription);
            if (member.strUserNotes.Length > 0)
                m_TableInfo.Add("UserNotes", member.strUserNotes);
            if (member.strUserNotesDescription.Length > 0)
                m_TableInfo.Add("UserNotesDescription", member.strUserNotesDescription);

            // FullySupported is true only for a fully supported member with no long bearing in a
            // capacity analysis. For example, fullySupported true with hasLongBearing true writes
            // False, whatever bCapacityAnalysis is.
            m_TableInfo.Add("FullySupported",
                (member.horizontalMemberPayload.fullySupported && !member.horizontalMemberPayload.hasLongBearing && bCapacityAnalysis).ToString());
            m_TableInfo.Add("HasLongBearing", member.horizontalMemberPayload.hasLongBearing.ToString());

            m_TableInfo.Add("Length", Converter.DoubleToString(member.horizontalMemberPayload.length));
            m_TableInfo.Add("Slope", Converter.FloatToString(member.horizontalMemberPayload.slope));
            m_TableInfo.Add("Distance", Converter.DoubleToString(member.horizontalMemberPayload.distance));
            m_TableInfo.Add("Overhang", Converter.DoubleToString(member.horizontalMemberPayload.overhang));
            m_TableInfo.Add("MemberBracingType", member.horizontalMemberPayload.memberBracingType+"");

            // horizontalBracingDetails is read without a check, so it must be set on every
            // horizontal member passed in.
            m_TableInfo.Add("UnbracedLengthAtTop", Converter.FloatToString(member.horizontalMemberPayload.horizontalBracingDetails.UnbracedLengthAtTop));
            m_TableInfo.Add("UnbracedLengthAtBottom", Converter.FloatToString(member.horizontalMemberPayload.horizontalBracingDetails.UnbracedLengthAtBottom));

            ModifiedProductData mpd = member.horizontalMemberPayload.modifiedProductData;
            // Without modified product data, the cut depth and width keys are left out entirely
            // rather than written as zero.
            if (mpd != null)
            {
                m_TableInfo.Add("DepthAfterCut", Converter.DoubleToString( mpd.depthAfterCut));
                m_TableInfo.Add("WidthAfterCut", Converter.DoubleToString(mpd.widthAfterCut));
            }

        }
    }
}
