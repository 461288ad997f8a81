/*
 * Produces support table rows from either a whole floor or a plain support list, skipping each
 * support whose bVisible is false. All three constructors route each support through
 * AddSupportInput, which writes the common bearing fields. Unless the supports belong to a column,
 * it also writes the condition, notch, heel, bevel and long-bearing fields. The floor constructor
 * adds a MemberIndex to each row, and the bearing-number constructor flags the visible support at
 * position pBearingNum for long bearing analysis.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class SupportsInput : AbsExcelMultiLineTable
    {
        /// <summary>
        /// Instance field read by every constructor, so the three share one table name.
        /// </summary>
        string table_name = "GenericAPIScriptTables.SupportsInputTable";

        public SupportsInput(FloorPayload pFloorPayload, bool bMetric = true) : base()
        {
            TABLE_NAME = table_name;
            // Counts all members, including those with no visible supports, so MemberIndex stays
            // aligned with positions in memberColl.
            int i = 0;
            foreach (FloorMember fm in pFloorPayload.memberColl)
            {
                foreach (Support support in fm.memberPayload.horizontalMemberPayload.supportColl.Where(s => s.bVisible))
                {
                    Dictionary<String, String> info = AddSupportInput(support, bMetric, false);
                    info.Add("MemberIndex", i.ToString());
                    m_TableMultiLineInfo.Add(info);
                }
                i++;
            }
        }
        public SupportsInput(List<Support> pSupports, bool bMetric, bool isColumn = false)
            : base()
        {
            TABLE_NAME = table_name;
            foreach (Support support in pSupports.Where(s => s.bVisible))
            {
                m_TableMultiLineInfo.Add(AddSupportInput(support, bMetric, isColumn));
            }
        }

        public SupportsInput(List<Support> pSupports, bool bMetric, int pBearingNum)
            : base()
        {
            TABLE_NAME = table_name;
            // index counts only visible supports. With supports visible, hidden, visible and
            // pBearingNum 1, the third support in the list is the one flagged. An out-of-range
            // pBearingNum flags none.
            int index = 0;
            foreach (Support support in pSupports.Where(s => s.bVisible))
            {
                m_TableMultiLineInfo.Add(AddSupportInput(support, bMetric, false, index == pBearingNum));
                index++;
            }
        }

        private Dictionary<String, String> AddSupportInput(Support pSupport, bool bMetric, bool isColumn, bool pLongBearingAnalysis = false)
        {
            Dictionary<String, String> supportInfo = new Dictionary<string, string>();

            supportInfo.Add("SupportType", pSupport.supportType + "");
            supportInfo.Add("Width", Converter.FloatToString(pSupport.width));
            supportInfo.Add("Start", Converter.FloatToString(pSupport.start));
            supportInfo.Add("End", Converter.FloatToString(pSupport.end));
            supportInfo.Add("Material", pSupport.material + "");
            supportInfo.Add("Strength", Converter.FloatToString(pSupport.strength));
            supportInfo.Add("Configuration", pSupport.configuration + "");
            // Column supports get only the seven common keys, so the long-bearing flag is not
            // written for them at all.
            if (!isColumn)
            {
                supportInfo.Add("Condition", pSupport.condition + "");
                supportInfo.Add("CanApplySafetyFactor", pSupport.canApplySafetyFactor + "");
                supportInfo.Add("NotchBevel", pSupport.notchBevel + "");
                supportInfo.Add("NotchingHeight", Converter.FloatToString(pSupport.notchingHeight));
                supportInfo.Add("NotchLocation", pSupport.notchLocation + "");
                supportInfo.Add("NotchLength", Converter.FloatToString(pSupport.notchLength));
                supportInfo.Add("HeelDepth", Converter.FloatToString(pSupport.heelDepth));
                supportInfo.Add("BevelSlope", Converter.FloatToString(pSupport.bevelSlope));
                supportInfo.Add("LongBearingAnalysis", pLongBearingAnalysis + "");
            }
            return supportInfo;
        }
    }
}
