/*
 * Turns the critical concentrated loads of a horizontal spanning solution into rows of the
 * CriticalConcentratedLoadResults table, one string dictionary per load. Both constructors set the
 * table name, start an empty row list and pass the loads they accept to
 * AddCriticalConcentratedLoad, which appends one row per load. The first constructor yields at
 * most one row, while the bearing constructor yields one row per matching load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class CriticalConcentratedLoadSolution : AbsExcelMultiLineTable
    {
        public CriticalConcentratedLoadSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.CriticalConcentratedLoadResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Null entries and loads whose load value is exactly zero are skipped. The return
            // stops at the first load that passes, so the table holds only that row, or none if
            // every load is null or zero.
            foreach (CriticalConcentratedLoad load in pSolution.horizontalSpanningSolution.criticalConcentratedLoadColl)
            {
                if (load != null && load.load != 0.0)
                {
                    AddCriticalConcentratedLoad(load, bMetric);
                    return;
                }
            }
        }

        public CriticalConcentratedLoadSolution(Solution pSolution, int pBearingNum, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.CriticalConcentratedLoadResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            foreach (CriticalConcentratedLoad load in pSolution.horizontalSpanningSolution.criticalConcentratedLoadColl)
            {
                // Every non-zero load whose bearingIndex equals pBearingNum is added, in
                // collection order; with no match the table stays empty.
                if (load != null && load.load != 0.0 && load.bearingIndex == pBearingNum)
                {
                    AddCriticalConcentratedLoad(load, bMetric);
                }
            }
        }


        void AddCriticalConcentratedLoad(CriticalConcentratedLoad pLoad, bool bMetric)
        {
            Dictionary<string, string> m_criticalConcentratedLoadParams;//collect all params from one object
            m_criticalConcentratedLoadParams = new Dictionary<string, string>();
            m_criticalConcentratedLoadParams.Add("?Allowed", Converter.FloatToString(pLoad.allowed));
            m_criticalConcentratedLoadParams.Add("?Load", Converter.FloatToString(pLoad.load));
            m_criticalConcentratedLoadParams.Add("?Location", Converter.FloatToString(pLoad.location));
            m_criticalConcentratedLoadParams.Add("?ControllingCombination", pLoad.strControllingCombination);
            // The stored duration factor is divided by 100 before formatting, so 115 is written as
            // 1.15.
            m_criticalConcentratedLoadParams.Add("?LoadDurationFactor", Converter.FloatToString(pLoad.loadDurationFactor / 100.0f));
            m_criticalConcentratedLoadParams.Add("?Pass", pLoad.pass.ToString());
            m_TableMultiLineInfo.Add(m_criticalConcentratedLoadParams);	//add single row to complete table
        }
    }
}
