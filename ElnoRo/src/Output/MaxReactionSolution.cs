/*
 * Writes MaxReactionByLoadResults rows from the horizontal spanning solution, one per entry of its
 * maximum reaction collection, giving the bearing index, load component type and the downward and
 * uplift values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class MaxReactionSolution : AbsExcelMultiLineTable
    {

        public MaxReactionSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.MaxReactionByLoadResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();
        
            // Every entry is added in collection order with no filtering, so zero reactions also
            // appear.
            foreach(MaxReactionByLoad rl in pSolution.horizontalSpanningSolution.maxReactionByLoadColl)
            {
                AddMaxReactionByLoad(rl, bMetric);
            }
        }


        /// <summary>
        /// Add max reaction by each load component
        /// </summary>
        /// <param name="maxReactionByLoad"></param>
        void AddMaxReactionByLoad(MaxReactionByLoad maxReactionByLoad, bool bMetric)
        {
            Dictionary<string, string> mReactionParams;//collect all params from one object
            mReactionParams = new Dictionary<string, string>();
            mReactionParams.Add("?BearingIndex", maxReactionByLoad.bearingIndex.ToString());
            mReactionParams.Add("?LoadType", maxReactionByLoad.loadComponentType.ToString());
            // Downward and uplift values are formatted with DoubleToString, whereas the beam
            // result tables use FloatToString.
            mReactionParams.Add("?DownwardValue", Converter.DoubleToString(maxReactionByLoad.downwardValue));
            mReactionParams.Add("?UpliftValue", Converter.DoubleToString(maxReactionByLoad.upliftValue));
            m_TableMultiLineInfo.Add(mReactionParams);	//add single row to complete table
        }
    }
}
