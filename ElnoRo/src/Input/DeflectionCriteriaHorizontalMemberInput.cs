/*
 * Turns a horizontal member's deflection criteria into a name and value table for the Excel
 * writer. Five maximum deflection limits pass through BoundDeflection before formatting, and five
 * deflection ratios are formatted directly, all with Converter.FloatToString.
 */
using ElnoRo;
using System;

namespace ElnoRo.Input {

    internal class DeflectionCriteriaHorizontalMemberInput : AbsExcelWritable {

        /// <summary>
        /// bMetric does not change anything shown in this table.
        /// </summary>
        public DeflectionCriteriaHorizontalMemberInput(AlveRen.HorizontalMemberPayloadDTO.DeflectionCriteriaHorizontalMember pDeflections, bool bMetric = false) {
            // This name is written beside the tag on the table's first row.
            TABLE_NAME = "GenericAPIScriptTables.DeflectionCriteriaHorizontalMemberInputTable";

            // Limits outside the range 0 to 1000 (exclusive at both ends) are replaced before
            // writing. The ratio values below are written unchanged.
            m_TableInfo.Add("CantileverLiveLoadMaxDeflection", Converter.FloatToString(BoundDeflection(pDeflections.cantileverLiveLoadDeflection.dMaxDeflection)));

            m_TableInfo.Add("CantileverTotalLoadMaxDeflection", Converter.FloatToString(BoundDeflection(pDeflections.cantileverTotalLoadDeflection.dMaxDeflection)));

            m_TableInfo.Add("SpanLiveLoadMaxDeflection", Converter.FloatToString(BoundDeflection(pDeflections.spanLiveLoadDeflection.dMaxDeflection)));

            m_TableInfo.Add("SpanTotalLoadMaxDeflection", Converter.FloatToString(BoundDeflection(pDeflections.spanTotalLoadDeflection.dMaxDeflection)));

            m_TableInfo.Add("SpanTotalLoadMaxDeflection2ndPlane", Converter.FloatToString(BoundDeflection(pDeflections.spanTotalLoadDeflection2ndPlane.dMaxDeflection)));

            m_TableInfo.Add("CantileverLiveLoadDeflectionRatio", Converter.FloatToString(pDeflections.cantileverLiveLoadDeflection.dFixDeflectionRatio));
            m_TableInfo.Add("CantileverTotalLoadDeflectionRatio", Converter.FloatToString(pDeflections.cantileverTotalLoadDeflection.dFixDeflectionRatio));
            m_TableInfo.Add("SpanLiveLoadDeflectionRatio", Converter.FloatToString(pDeflections.spanLiveLoadDeflection.dFixDeflectionRatio));
            m_TableInfo.Add("SpanTotalLoadDeflectionRatio", Converter.FloatToString(pDeflections.spanTotalLoadDeflection.dFixDeflectionRatio));
            m_TableInfo.Add("SpanTotalLoadDeflectionRatio2ndPlane", Converter.FloatToString(pDeflections.spanTotalLoadDeflection2ndPlane.dFixDeflectionRatio));
        }

        /// <summary>
        /// A value is replaced only when it is 0 or below, or 1000 or above; NaN fails both
        /// comparisons and comes back unchanged, as do values such as 0.5 or 999.9.
        /// </summary>
        private float BoundDeflection(float pMaxDefl) {
            float boundedMaxDeflection = pMaxDefl;
            // Example: 0, -1 or 1000 all become 0.0254, while 12.5 is kept as it is.
            if (boundedMaxDeflection <= 0.0f || boundedMaxDeflection >= 1000.0f) {
                // The limits pass through Converter.FloatToString after this, so the replacement
                // appears in the sheet exactly like a limit that was given.
                boundedMaxDeflection = 0.0254f;
            }
            return boundedMaxDeflection;
        }
    }
}
