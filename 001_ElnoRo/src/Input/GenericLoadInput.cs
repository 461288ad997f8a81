using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    /// <summary>
    /// Writes one row per load component of each generic load, so a load with three components
    /// yields three rows that repeat the load-level fields.
    /// </summary>
    internal class GenericLoadInput : AbsExcelMultiLineTable
    {
        public GenericLoadInput(List<GenericLoad> pGenLoads, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.GenericLoadInputTable";
            foreach (var genLoad in pGenLoads)
            {
                Load load = genLoad.load;
                foreach (var loadComp in load.loadComponentColl)
                {
                    // A load with an empty component collection produces no row at all.
                    AddGenericLoad(genLoad, genLoad.load, loadComp, bMetric);
                }
            }
        }

        private void AddGenericLoad(GenericLoad pGenLoad, Load pLoad, LoadComponent pLoadComp, bool bMetric)
        {
            Dictionary<String, String> loadRowInfo = new Dictionary<string, string>();
            loadRowInfo.Add("LoadType", pGenLoad.loadType + "");
            loadRowInfo.Add("Start", Converter.DoubleToString(pLoad.start));
            loadRowInfo.Add("End", Converter.DoubleToString(pLoad.end));
            loadRowInfo.Add("ReferenceRight", pLoad.bReferenceRight + "");
            loadRowInfo.Add("LoadComponentType", pLoadComp.loadComponentTypeEnum + "");
            loadRowInfo.Add("StartValue", Converter.FloatToString(pLoadComp.startValue));
            loadRowInfo.Add("EndValue", Converter.FloatToString(pLoadComp.endValue));
            loadRowInfo.Add("SideLoadType", pLoad.sideLoadTypeEnum + "");
            loadRowInfo.Add("LoadHistory", pLoad.loadHistoryEnum + "");
            // Tributary columns appear only when a tributary is set; rows from loads without one
            // lack these keys entirely.
            if (pGenLoad.tributary != null)
            {
                loadRowInfo.Add("Tributary", Converter.FloatToString(pGenLoad.tributary.tributary));
                loadRowInfo.Add("TributaryLeft", Converter.FloatToString(pGenLoad.tributary.tributaryLeft));
                loadRowInfo.Add("TributaryRight", Converter.FloatToString(pGenLoad.tributary.tributaryRight));
            }
            // Same rule as tributary: eccentricity keys are absent, not blank, when no
            // eccentricity is set.
            if (pGenLoad.eccentricity != null)
            {
                loadRowInfo.Add("EccentricityStrongAxis", Converter.DoubleToString(pGenLoad.eccentricity.eStrongAxis));
                loadRowInfo.Add("EccentricityWeakAxis", Converter.DoubleToString(pGenLoad.eccentricity.eWeakAxis));
                loadRowInfo.Add("Eccentricity", pGenLoad.eccentricity.eccentricity + "");
            }
            m_TableMultiLineInfo.Add(loadRowInfo);
        }
    }
}
