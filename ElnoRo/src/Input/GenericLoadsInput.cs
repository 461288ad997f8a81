/*
 * Builds generic load rows for every member of a floor and tags each row with its member's
 * position in memberColl, so rows from different members can be told apart. The constructor walks
 * the members in order and hands each member's loads to AddLoadRows, which emits one row per load
 * component. Missing tributary or eccentricity objects are replaced by defaults on the load
 * itself, so this pass changes the caller's GenericLoad objects.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class GenericLoadsInput : AbsExcelMultiLineTable
    {
        public GenericLoadsInput(FloorPayload pFloorPayload, bool bIsMetric = true)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.GenericLoadInputTable";
            // Counts members, not loads. With member A holding two loads and member B holding one,
            // A's rows get MemberIndex 0 and B's row gets 1.
            int nMemberIndex = 0;

            foreach (FloorMember fm in pFloorPayload.memberColl)
            {
                // List.ForEach runs synchronously, so the lambda reads the current member's index
                // before the increment below.
                fm.memberPayload.loadColl.ForEach(x => AddLoadRows(x, nMemberIndex, bIsMetric));
                nMemberIndex++;
            }
        }
        private void AddLoadRows(GenericLoad pGenLoad, int pMemberIndex = 0, bool bIsMetric = true)
        {
            Load pLoad = pGenLoad.load;
            foreach (LoadComponent pLoadComp in pLoad.loadComponentColl)
            {
                Dictionary<String, String> loadRowInfo = new Dictionary<string, string>();

                loadRowInfo.Add("LoadType", pGenLoad.loadType + "");
                loadRowInfo.Add("Start", Converter.DoubleToString(pLoad.start));
                loadRowInfo.Add("End", Converter.DoubleToString(pLoad.end));
                loadRowInfo.Add("LoadComponentType", pLoadComp.loadComponentTypeEnum + "");
                loadRowInfo.Add("StartValue", Converter.FloatToString(pLoadComp.startValue));
                loadRowInfo.Add("EndValue", Converter.FloatToString(pLoadComp.endValue));
                loadRowInfo.Add("SideLoadType", pLoad.sideLoadTypeEnum + "");
                loadRowInfo.Add("LoadHistory", pLoad.loadHistoryEnum + "");
                loadRowInfo.Add("ReferenceRight", pLoad.bReferenceRight + "");
                
                // The default is assigned into pGenLoad rather than a local, so later readers of
                // this load see a non-null tributary.
                if (pGenLoad.tributary == null) pGenLoad.tributary = new Tributary();
                loadRowInfo.Add("Tributary", Converter.FloatToString(pGenLoad.tributary.tributary));
                loadRowInfo.Add("TributaryLeft", Converter.FloatToString(pGenLoad.tributary.tributaryLeft));
                loadRowInfo.Add("TributaryRight", Converter.FloatToString(pGenLoad.tributary.tributaryRight));

                if (pGenLoad.eccentricity == null) pGenLoad.eccentricity = new Eccentricity();
                loadRowInfo.Add("EccentricityStrongAxis", Converter.DoubleToString(pGenLoad.eccentricity.eStrongAxis));
                loadRowInfo.Add("EccentricityWeakAxis", Converter.DoubleToString(pGenLoad.eccentricity.eWeakAxis));
                loadRowInfo.Add("Eccentricity", pGenLoad.eccentricity.eccentricity + "");
                loadRowInfo.Add("MemberIndex", pMemberIndex.ToString());

                m_TableMultiLineInfo.Add(loadRowInfo);

            }
        }
    }
}
