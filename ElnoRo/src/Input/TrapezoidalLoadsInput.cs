/*
 * Writes trapezoidal loads as rows, one per load component. Each row pairs the component type and
 * its start and end values with its load's span, side, history and reference-side fields. Unlike
 * the generic load tables, there is no load type, tributary or eccentricity.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class TrapezoidalLoadsInput : AbsExcelMultiLineTable
    {
        public TrapezoidalLoadsInput(List<Load> pTrapezoidalLoads, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.TrapezoidalLoadsDOInputTable";
            foreach (Load load in pTrapezoidalLoads)
            {
                // Loads with no components produce no rows, so the row count equals the total
                // number of components across all loads.
                foreach (var loadComp in load.loadComponentColl)
                {
                    AddAreaLoad(load, loadComp, bMetric);
                }
            }
        }
        private void AddAreaLoad(Load pLoad, LoadComponent pLoadComp, bool bMetric)
        {
            Dictionary<String, String> loadRowInfo = new Dictionary<string, string>();
            loadRowInfo.Add("LoadComponentType", pLoadComp.loadComponentTypeEnum + "");

            // startValue, endValue
            loadRowInfo.Add("StartValue", Converter.FloatToString(pLoadComp.startValue));
            loadRowInfo.Add("EndValue", Converter.FloatToString(pLoadComp.endValue));

            // DO member
            loadRowInfo.Add("Start", Converter.DoubleToString(pLoad.start));
            loadRowInfo.Add("End", Converter.DoubleToString(pLoad.end));

            // SideLoadEnum
            loadRowInfo.Add("SideLoadType", pLoad.sideLoadTypeEnum + "");
            loadRowInfo.Add("LoadHistory", pLoad.loadHistoryEnum + "");

            loadRowInfo.Add("ReferenceRight", pLoad.bReferenceRight + "");

            m_TableMultiLineInfo.Add(loadRowInfo);
        }
    }
}
