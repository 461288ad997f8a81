/*
 * Writes the maximum deflection and the fixed deflection ratio of a vertical member's criteria as
 * a two-row name/value table, with NaN values shown as "-".
 */
using ElnoRo;
using System;

namespace ElnoRo.Input {

    internal class DeflectionCriteriaVerticalMemberInput : AbsExcelWritable {

        public DeflectionCriteriaVerticalMemberInput(AlveRen.DeflectionCriteria pDeflection, bool bMetric) {
            TABLE_NAME = "GenericAPIScriptTables.DeflectionCriteriaVerticalMemberInputTable";
            m_TableInfo.Add("MaxDeflection", Converter.FloatToString(pDeflection.dMaxDeflection));
            m_TableInfo.Add("DeflectionRatio", Converter.FloatToString(pDeflection.dFixDeflectionRatio));
        }
    }
}
