/*
 * Writes one HoleSolutionResults row per hole result of the horizontal spanning solution. Each row
 * combines the hole's geometry check, its moment and shear results with their own pass flags, and
 * the control and design values of the combined interaction equation. Every row has the same set
 * of keys, because missing combinations are written as empty strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class HoleSolution : AbsExcelMultiLineTable
    {
        public HoleSolution(Solution pSolution, bool bMetric)
        {
            TABLE_NAME = "GenericAPIScriptTables.HoleSolutionResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Holes are read by index with ElementAt, and null entries are skipped, so the row
            // count can be lower than the collection count.
            for (int iIndex = 0; iIndex < pSolution.horizontalSpanningSolution.holeSolutionColl.Count; iIndex++)
            {
                if (pSolution.horizontalSpanningSolution.holeSolutionColl.ElementAt(iIndex) != null)
                    AddHole(pSolution.horizontalSpanningSolution.holeSolutionColl.ElementAt(iIndex), bMetric);
            }
        }

        void AddHole(AlveRen.HoleSolution pHole, bool bMetric)
        {
            Dictionary<string, string> m_HoleSolutionParams;//collect all params from one object
            m_HoleSolutionParams = new Dictionary<string, string>();
            m_HoleSolutionParams.Add("?Location", Converter.FloatToString(pHole.location));
            // The geometry flag comes straight from passedGeometryValidation and is not combined
            // with the moment or shear pass flags.
            m_HoleSolutionParams.Add("?GeometryPass", pHole.passedGeometryValidation.ToString());
            m_HoleSolutionParams.Add("?Moment_ControlMoment", Converter.FloatToString(pHole.moment.controlMoment));
            // For the moment pass check, design -120 against control 100 compares 120 with 100 and
            // gives "False".
            m_HoleSolutionParams.Add("?Moment_DesignMoment", Converter.FloatToString(pHole.moment.designMoment));
            // Moment pass is computed here as design not exceeding control, comparing absolute
            // values as MomentSolution does.
            m_HoleSolutionParams.Add("?Moment_Pass", (Math.Abs(pHole.moment.designMoment) <= Math.Abs(pHole.moment.controlMoment)).ToString());
            // The moment and shear duration factors are written as stored, without the division by
            // 100 used in the critical load tables.
            m_HoleSolutionParams.Add("?Moment_LoadDurationFactor", Converter.FloatToString(pHole.moment.loadDurationFactor));
            m_HoleSolutionParams.Add("?Moment_Location", Converter.FloatToString(pHole.moment.location));
            // Combination keys hold an empty value when there is no combination, so every row has
            // the same keys.
            if (pHole.moment.strControllingCombination != null && pHole.moment.strControllingCombination.Length > 0)
                m_HoleSolutionParams.Add("?Moment_ControllingCombination", pHole.moment.strControllingCombination);
            else
                m_HoleSolutionParams.Add("?Moment_ControllingCombination", "");
            m_HoleSolutionParams.Add("?Shear_ControlShear", Converter.FloatToString(pHole.shear.controlShear));
            // Because the shear check is signed, design -120 against control 100 gives "True".
            m_HoleSolutionParams.Add("?Shear_DesignShear", Converter.FloatToString(pHole.shear.designShear));
            // Shear pass is design at or below control, signed, as in ShearSolution.
            m_HoleSolutionParams.Add("?Shear_Pass", (pHole.shear.designShear <= pHole.shear.controlShear).ToString());
            m_HoleSolutionParams.Add("?Shear_LoadDurationFactor", Converter.FloatToString(pHole.shear.loadDurationFactor));
            m_HoleSolutionParams.Add("?Shear_Location", Converter.FloatToString(pHole.shear.location));
            if (pHole.shear.strControllingCombination != null && pHole.shear.strControllingCombination.Length > 0)
                m_HoleSolutionParams.Add("?Shear_ControllingCombination", pHole.shear.strControllingCombination);
            else
                m_HoleSolutionParams.Add("?Shear_ControllingCombination", "");
            // No pass flag is written for the interaction; only its control and design values are.
            m_HoleSolutionParams.Add("?ControlInteraction", Converter.FloatToString(pHole.combinedInteraction.controlInteractionEquation));
            m_HoleSolutionParams.Add("?DesignInteraction", Converter.FloatToString(pHole.combinedInteraction.designInteractionEquation));


            m_TableMultiLineInfo.Add(m_HoleSolutionParams);	//add single row to complete table
        }
    }
}
