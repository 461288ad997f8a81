/*
 * Writes MomentSolutionResults rows for the positive and negative moments of a horizontal spanning
 * solution: at most two rows, with the positive one first. AddMoment records control and design
 * moment, a pass flag, percent allowable, duration factor, combination and location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class MomentSolution : AbsExcelMultiLineTable
    {
        public MomentSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.MomentSolutionResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // A moment is skipped when it is null or its percent allowable is exactly zero, so a
            // non-zero design moment with zero percent is not reported.
            if (pSolution.horizontalSpanningSolution.positiveMoment != null && pSolution.horizontalSpanningSolution.positiveMoment.percentAllowable != 0.0f)
            {
                AddMoment(pSolution.horizontalSpanningSolution.positiveMoment, bMetric);
            }

            if (pSolution.horizontalSpanningSolution.negativeMoment != null && pSolution.horizontalSpanningSolution.negativeMoment.percentAllowable != 0.0f)
            {
                AddMoment(pSolution.horizontalSpanningSolution.negativeMoment, bMetric);
            }
        }


        void AddMoment(Moment pMoment, bool bMetric)
        {
            Dictionary<string, string> m_MomentParams;//collect all params from one object
            m_MomentParams = new Dictionary<string, string>();
            m_MomentParams.Add("?ControlMoment", Converter.FloatToString(pMoment.controlMoment));
            m_MomentParams.Add("?DesignMoment", Converter.FloatToString(pMoment.designMoment));
            // Absolute values are compared, so a negative moment is checked by size: design -80
            // against control -100 gives "True", and -120 against -100 gives "False".
            m_MomentParams.Add("?Pass", (Math.Abs(pMoment.designMoment) <= Math.Abs(pMoment.controlMoment)).ToString());
            m_MomentParams.Add("?PercentAllowable", Converter.FloatToString(pMoment.percentAllowable));
            m_MomentParams.Add("?LoadDurationFactor", Converter.FloatToString(pMoment.loadDurationFactor));
            m_MomentParams.Add("?ControllingCombination", pMoment.strControllingCombination);
            m_MomentParams.Add("?Location", Converter.FloatToString(pMoment.location));
            m_TableMultiLineInfo.Add(m_MomentParams);	//add single row to complete table
        }
    }
}
