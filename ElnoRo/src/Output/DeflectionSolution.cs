/*
 * Builds DeflectionResults rows for either a horizontal spanning member or a column, depending on
 * which solution object is set. For a horizontal member, the file selection decides whether
 * total-load and live-load deflections are reported. For a column, both weak-axis and strong-axis
 * deflections are considered. Each accepted result goes through AddDeflection, which appends one
 * row flagged by load kind and axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class DeflectionSolution : AbsExcelMultiLineTable
    {
        public DeflectionSolution(Solution pSolution, UI.FileSelection file, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.DeflectionResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // The horizontal solution takes precedence: the column solution is read only when the
            // horizontal one is null, and with neither set the table stays empty.
            if (pSolution.horizontalSpanningSolution != null)
            {
                // A deflection is reported only when its flag is selected, the result exists and
                // its deflection is not exactly zero; the total-load row comes before the
                // live-load row.
                if (file.SpanningSolution.TotalDefl &&
                    pSolution.horizontalSpanningSolution.totalLoadDeflection != null &&
                    pSolution.horizontalSpanningSolution.totalLoadDeflection.deflection != 0.0f)
                {
                    AddDeflection(pSolution.horizontalSpanningSolution.totalLoadDeflection, true, false, bMetric);
                }

                if (file.SpanningSolution.LiveDefl &&
            pSolution.horizontalSpanningSolution.liveLoadDeflection != null &&
            pSolution.horizontalSpanningSolution.liveLoadDeflection.deflection != 0.0f)
                {
                    AddDeflection(pSolution.horizontalSpanningSolution.liveLoadDeflection, false, false, bMetric);
                }
            }
            else if (pSolution.columnSolution != null)
            {
                // Column rows are never marked as total load, and the weak-axis row comes before
                // the strong-axis row.
                if (pSolution.columnSolution.deflectionInWeakAxis != null && pSolution.columnSolution.deflectionInWeakAxis.deflection != 0.0f)
                {
                    AddDeflection(pSolution.columnSolution.deflectionInWeakAxis, false, true, bMetric);
                }

                if (pSolution.columnSolution.deflectionInStrongAxis != null && pSolution.columnSolution.deflectionInStrongAxis.deflection != 0.0f)
                {
                    AddDeflection(pSolution.columnSolution.deflectionInStrongAxis, false, false, bMetric);
                }
            }
            
        }

        private void AddDeflection(DeflectionResults pDeflection, bool bTotalDefl, bool bWeakAxis, bool bMetric)
        {

            Dictionary<string, string> m_DeflectionParams = new Dictionary<string, string>();//collect all params from one object
            // Math.Round rounds midpoints to even, so a ratio of 360.5 is written as 360.
            m_DeflectionParams.Add("?AllowableRatio", (System.Convert.ToString(System.Math.Round(pDeflection.allowableRatio, 0))));
            m_DeflectionParams.Add("?CalculatedRatio", (System.Convert.ToString(System.Math.Round(pDeflection.calculatedRatio, 0))));
            // Pass needs both checks on the unrounded values: allowable ratio 360, calculated
            // ratio 420, deflection 0.3 and allowable 0.5 give "True", while a deflection of 0.6
            // would give "False".
            m_DeflectionParams.Add("?Pass", (System.Convert.ToString((pDeflection.allowableRatio <= pDeflection.calculatedRatio)&&(pDeflection.deflection <= pDeflection.allowable))));
            m_DeflectionParams.Add("?Allowable", Converter.FloatToString(pDeflection.allowable));
            m_DeflectionParams.Add("?Deflection", Converter.FloatToString(pDeflection.deflection));
            m_DeflectionParams.Add("?Location", Converter.FloatToString(pDeflection.location));
            m_DeflectionParams.Add("?ControllingCombination", pDeflection.strControllingCombination);
            m_DeflectionParams.Add("?IsTotalLoad", ((bTotalDefl) ? "True" : "False"));
            m_DeflectionParams.Add("?IsWeakAxis", ((bWeakAxis) ? "True" : "False"));
            m_TableMultiLineInfo.Add(m_DeflectionParams);	//add single row to complete table
        }
    }
}
