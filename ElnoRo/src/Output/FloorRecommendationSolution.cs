/*
 * Lists the sheathing recommendations of a floor solution as FloorRecommendationResults rows. Each
 * row records the recommended sheathing's GUID, thickness, ocs value and bucket, plus the index of
 * the payload container whose GUID matches the recommendation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class FloorRecommendationSolution : AbsExcelMultiLineTable
    {
        public FloorRecommendationSolution(FloorPayload fp, FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.FloorRecommendationResults";
            foreach (FloorRecommendation fr in fs.recommendationColl.Where(x => x.type == FloorRecommendationType.RT_Sheating))
            {
                // GUIDs are compared as strings from GetStringFromByteArray. FindIndex returns -1
                // when no container matches, and that -1 is written as ?FCIndex.
                int nClosestFloorIndex = fp.containerColl.FindIndex(x => CSUtil.StringUtil.GetStringFromByteArray(x.GUID) == CSUtil.StringUtil.GetStringFromByteArray(fr.GUID));
                m_TableMultiLineInfo.Add(AddSheatingRecommendationRow(fr, nClosestFloorIndex, bIsMetric));
            }
        }

        public static Dictionary<string, string> AddSheatingRecommendationRow(FloorRecommendation fr, int nFCIndex, bool bIsMetric)
        {
            FloorSheating recSheat = fr.recommendedSheating;

            Dictionary<string, string> m_SheatingSolutionParams;//collect all params from one object

            m_SheatingSolutionParams = new Dictionary<string, string>();
            m_SheatingSolutionParams.Add("?FCIndex", nFCIndex.ToString());
            // This GUID belongs to the recommended sheathing itself, not to the recommendation
            // whose GUID was used for the container lookup.
            m_SheatingSolutionParams.Add("?GUID", CSUtil.StringUtil.GetStringFromByteArray(recSheat.GUID));
            m_SheatingSolutionParams.Add("?Thickness", Converter.DoubleToString(recSheat.dSheatingThickness));
            m_SheatingSolutionParams.Add("?OCS", Converter.DoubleToString(recSheat.ocs));
            m_SheatingSolutionParams.Add("?Bucket", fr.nBucket.ToString());
            
            return m_SheatingSolutionParams;  //add single row to complete table
        }
    }
}
