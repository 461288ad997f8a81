/*
 * Writes ShearResults rows for the contShear and endShear of a horizontal spanning solution: at
 * most two rows, with contShear first. AddShear records control and design shear, a signed pass
 * check, percent allowable, duration factor, combination, location and an end-shear flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class ShearSolution : AbsExcelMultiLineTable
    {

        public ShearSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.ShearResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Each shear is skipped when it is null or its percent allowable is exactly zero.
            if (pSolution.horizontalSpanningSolution.contShear != null && pSolution.horizontalSpanningSolution.contShear.percentAllowable != 0.0f)
            {
                AddShear(pSolution.horizontalSpanningSolution.contShear, false, bMetric);
            }

            if (pSolution.horizontalSpanningSolution.endShear != null && pSolution.horizontalSpanningSolution.endShear.percentAllowable != 0.0f)
            {
                AddShear(pSolution.horizontalSpanningSolution.endShear, true, bMetric);
            }
        }


        void AddShear(Shear pShear, bool bEndShear, bool bMetric)
        {
            Dictionary<string, string> m_ShearParams; //collect all params from one object
            m_ShearParams = new Dictionary<string, string>();
            m_ShearParams.Add("?ControlShear", Converter.FloatToString(pShear.controlShear));
            m_ShearParams.Add("?DesignShear", Converter.FloatToString(pShear.designShear));
            // The comparison is signed: design 40 against control 50 gives "True", and design -60
            // against control 50 also gives "True", since -60 is below 50.
            m_ShearParams.Add("?Pass", (pShear.designShear <= pShear.controlShear).ToString());
            m_ShearParams.Add("?PercentAllowable", Converter.FloatToString(pShear.percentAllowable));
            m_ShearParams.Add("?LoadDurationFactor", Converter.FloatToString(pShear.loadDurationFactor));
            m_ShearParams.Add("?ControllingCombination", pShear.strControllingCombination);
            m_ShearParams.Add("?Location", Converter.FloatToString(pShear.location));
            // This flag tells the two rows apart: "False" for contShear and "True" for endShear.
            m_ShearParams.Add("?IsEndShear", ((bEndShear) ? "True" : "False"));
            m_TableMultiLineInfo.Add(m_ShearParams);	//add single row to complete table
        }
    }
}
