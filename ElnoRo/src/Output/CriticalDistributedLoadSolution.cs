/*
 * Turns the critical distributed loads of a horizontal spanning solution into rows of the
 * CriticalDistributedLoadResults table, one string dictionary per load, each added by
 * AddCriticalDistributedLoad. The two constructors differ only in which loads they pass on: the
 * first stops after one, and the second takes all loads at a given bearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class CriticalDistributedLoadSolution : AbsExcelMultiLineTable
    {
        public CriticalDistributedLoadSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.CriticalDistributedLoadResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Loads that are null or have a design magnitude of exactly zero are skipped; the
            // return after the first accepted load keeps the table to one row.
            foreach (CriticalDistributedLoad load in pSolution.horizontalSpanningSolution.criticalDistributedLoadColl)
            {
                if (load != null && load.designMagnitude != 0.0)
                {
                    AddCriticalDistributedLoad(load, bMetric);
                    return;
                }
            }
        }

        public CriticalDistributedLoadSolution(Solution pSolution, int pBearingNum, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.CriticalDistributedLoadResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            foreach (CriticalDistributedLoad load in pSolution.horizontalSpanningSolution.criticalDistributedLoadColl)
            {
                // Each non-zero load at bearing pBearingNum becomes a row, in collection order; no
                // match leaves the table empty.
                if (load != null && load.designMagnitude != 0.0 && load.bearingIndex == pBearingNum)
                {
                    AddCriticalDistributedLoad(load, bMetric);
                }
            }
        }


        void AddCriticalDistributedLoad(CriticalDistributedLoad pLoad, bool bMetric)
        {
            Dictionary<string, string> m_criticalDistributedLoadParams;//collect all params from one object
            m_criticalDistributedLoadParams = new Dictionary<string, string>();
            m_criticalDistributedLoadParams.Add("?ControlMagnitude", Converter.FloatToString(pLoad.controlMagnitude));
            m_criticalDistributedLoadParams.Add("?DesignMagnitude", Converter.FloatToString(pLoad.designMagnitude));
            // The combination comes from strLoadCombinationIdentifier but is written under the
            // same ?ControllingCombination key that the concentrated load table uses.
            m_criticalDistributedLoadParams.Add("?ControllingCombination", pLoad.strLoadCombinationIdentifier);
            // Divided by 100 as in the concentrated load table, so a stored 90 becomes 0.9.
            m_criticalDistributedLoadParams.Add("?LoadDurationFactor", Converter.FloatToString(pLoad.loadDurationFactor / 100.0f));
            m_criticalDistributedLoadParams.Add("?Pass", pLoad.pass.ToString());
            m_TableMultiLineInfo.Add(m_criticalDistributedLoadParams);	//add single row to complete table
        }
    }
}
