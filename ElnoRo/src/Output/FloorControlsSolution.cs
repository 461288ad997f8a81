/*
 * Writes one FloorControlsResults row holding the floor solution's natural frequency and maximum
 * peak acceleration ratio, both formatted as doubles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class FloorControlsSolution : AbsExcelMultiLineTable
    {
        public FloorControlsSolution(FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.FloorControlsResults";

            Dictionary<string, string> m_FCSolutionParams;//collect all params from one object

            m_FCSolutionParams = new Dictionary<string, string>();
            m_FCSolutionParams.Add("?NaturalFrequency", Converter.DoubleToString(fs.naturalFrequency));
            m_FCSolutionParams.Add("?PeakAccelerationRatioMax", Converter.DoubleToString(fs.peakAccelerationRatioMax));
            // Unlike the Solution-based tables, this constructor adds to m_TableMultiLineInfo
            // without creating a new list first.
            m_TableMultiLineInfo.Add(m_FCSolutionParams);  //add single row to complete table
        }
    }
}
