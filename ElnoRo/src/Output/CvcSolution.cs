/*
 * Builds a single-row CvcSolutionResults table from the horizontal spanning solution's CVC result,
 * holding its percentage, a pass flag and, when present, the controlling combination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class CvcSolution : AbsExcelMultiLineTable
    {
        public CvcSolution(Solution pSolution)
        {
            TABLE_NAME = "GenericAPIScriptTables.CvcSolutionResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Collect all params from one object
            AlveRen.CvcSolution cvc = pSolution.horizontalSpanningSolution.cvcSolution;
            Dictionary<string, string> m_cvcSolutionParams = new Dictionary<string, string>();
            m_cvcSolutionParams.Add("?Percentage", Converter.FloatToString(cvc.percentage));
            // Pass holds while the percentage is at most 100: 100.0 gives "True", and 100.5 gives
            // "False".
            m_cvcSolutionParams.Add("?Pass", (System.Convert.ToString(cvc.percentage <= 100.0f)));

            string sc = cvc.strControllingCombination;
            // Only an empty string omits the key; a null combination is still added, with a null
            // value.
            if (sc != String.Empty)
                m_cvcSolutionParams.Add("?ControllingCombination", sc);

            //Add single row to complete table
            m_TableMultiLineInfo.Add(m_cvcSolutionParams);
        }
    }
}
