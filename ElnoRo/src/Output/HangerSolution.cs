/*
 * Writes one HangerOutputResults row per hanger output of the horizontal spanning solution, with
 * its bearing index, model, manufacturer, load and uplift capacities and seat length.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class HangerSolution : AbsExcelMultiLineTable
    {
        public HangerSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.HangerOutputResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // No entry is filtered: each hanger becomes a row in collection order, and an empty
            // collection leaves the table empty.
            foreach (HangerOutput hanger in pSolution.horizontalSpanningSolution.hangerOutput)
            {
                AddHanger(hanger, bMetric);
            }
        }


        void AddHanger(HangerOutput pHanger, bool bMetric)
        {
            Dictionary<string, string> m_HangerParams; //collect all params from one object
            m_HangerParams = new Dictionary<string, string>();

            m_HangerParams.Add("?BearingIndex", (System.Convert.ToString(pHanger.bearingIndex)));
            m_HangerParams.Add("?Model", pHanger.model);
            m_HangerParams.Add("?Manufacturer", pHanger.manufacturer);
            m_HangerParams.Add("?LoadCap", Converter.FloatToString(pHanger.loadCap));
            m_HangerParams.Add("?UpliftCap", Converter.FloatToString(pHanger.upliftCap));
            m_HangerParams.Add("?SeatLength", Converter.FloatToString(pHanger.seatLength));
            m_TableMultiLineInfo.Add(m_HangerParams);	//add single row to complete table
	    }
    }
}
