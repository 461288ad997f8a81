/*
 * Flattens a list of generic loads into rows for the generic load input table, one dictionary per
 * load component. A load with three components yields three rows, each repeating the load's own
 * fields. Tributary and eccentricity values fall back to defaults held in locals, so the input
 * objects are left unchanged.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class GenericLoadInput : AbsExcelMultiLineTable
    {
        public GenericLoadInput(List<GenericLoad> pGenLoads, bool bMetric)
            : base()
        {
            // Shares its table name with GenericLoadsInput, but rows built here carry no
            // MemberIndex key.
            TABLE_NAME = "GenericAPIScriptTables.GenericLoadInputTable";
            foreach (var genLoad in pGenLoads)
            {
                Load load = genLoad.load;
                // A load whose component collection is empty contributes no row at all.
                foreach (var loadComp in load.loadComponentColl)
                {
                    AddGenericLoad(genLoad, genLoad.load, loadComp, bMetric);
                }
            }
        }

        private void AddGenericLoad(GenericLoad pGenLoad, Load pLoad, LoadComponent pLoadComp, bool bMetric)
        {
            // Each key is added once, in a fixed order. Dictionary.Add throws on a repeated key,
            // so any new column must use a name not already in this list.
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
            // Tributary columns are always written; a load without a tributary gets a default
            // one's values, as in GenericLoadsInput, so every row has the same keys.
            Tributary lTributary = pGenLoad.tributary ?? new Tributary();
            loadRowInfo.Add("Tributary", Converter.FloatToString(lTributary.tributary));
            loadRowInfo.Add("TributaryLeft", Converter.FloatToString(lTributary.tributaryLeft));
            loadRowInfo.Add("TributaryRight", Converter.FloatToString(lTributary.tributaryRight));
            // Same rule as tributary: a load without an eccentricity gets a default one's values.
            Eccentricity lEccentricity = pGenLoad.eccentricity ?? new Eccentricity();
            loadRowInfo.Add("EccentricityStrongAxis", Converter.DoubleToString(lEccentricity.eStrongAxis));
            loadRowInfo.Add("EccentricityWeakAxis", Converter.DoubleToString(lEccentricity.eWeakAxis));
            loadRowInfo.Add("Eccentricity", lEccentricity.eccentricity + "");
            // Rows are appended in visiting order: load by load, then component by component
            // within each load.
            m_TableMultiLineInfo.Add(loadRowInfo);
        }
    }
}
