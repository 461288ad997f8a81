/*
 * Collects column control results into rows, one per control whose design value is positive and
 * whose check is enabled in the file's spanning-solution settings. The eight interaction checks
 * are all gated by the single Interaction flag. The beam and column slenderness ratios have their
 * own flags and are written even when Interaction is off. AddInteraction turns each chosen result
 * into a row with its label, control value, design value and controlling combination.
 */
using System;
using System.Collections.Generic;
using AlveRen;
using ElnoRo.UI;

namespace ElnoRo.Output
{
    internal class ColumnControlsSolution : AbsExcelMultiLineTable
    {
        public ColumnControlsSolution(Solution pSolution, FileSelection file, bool bMetric) : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.ColumnControlsResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // Rows are added in the fixed order of these checks. A result with a design value of 0
            // or less is skipped rather than written as a zero row.
            if (file.SpanningSolution.Interaction)
            {
                if (pSolution.columnSolution.compression.designValue > 0f)
                {
                    AddInteraction(pSolution.columnSolution.compression, "Compression", bMetric);
                }
                if (pSolution.columnSolution.bending.designValue > 0f)
                {
                    AddInteraction(pSolution.columnSolution.bending, "Bending", bMetric);
                }
                if (pSolution.columnSolution.bendingEX.designValue > 0)
                {
                    AddInteraction(pSolution.columnSolution.bendingEX, "Bending_EX", bMetric);
                }
                if (pSolution.columnSolution.bendingEY.designValue > 0)
                {
                    AddInteraction(pSolution.columnSolution.bendingEY, "Bending_EY", bMetric);
                }
                if (pSolution.columnSolution.tension.designValue > 0f)
                {
                    AddInteraction(pSolution.columnSolution.tension, "Tension", bMetric);
                }
                if (pSolution.columnSolution.tensionAndBending.designValue > 0f)
                {
                    AddInteraction(pSolution.columnSolution.tensionAndBending, "Tension_and_Bending", bMetric);
                }
                if (pSolution.columnSolution.tensionBendingEX.designValue > 0)
                {
                    AddInteraction(pSolution.columnSolution.tensionBendingEX, "Tension_Bending_EX", bMetric);
                }
                if (pSolution.columnSolution.tensionBendingEY.designValue > 0)
                {
                    AddInteraction(pSolution.columnSolution.tensionBendingEY, "Tension_Bending_EY", bMetric);
                }
            }
            // Both slenderness checks sit outside the Interaction block. With Interaction false
            // and ColumnSlendernessRatio true, only the column slenderness row can appear.
            if (file.SpanningSolution.BeamSlendernessRatio && pSolution.columnSolution.beamSlendernessRatio.designValue > 0f)
            {
                AddInteraction(pSolution.columnSolution.beamSlendernessRatio, "Beam_Slenderness_Ratio", bMetric);
            }
            if (file.SpanningSolution.ColumnSlendernessRatio && pSolution.columnSolution.columnSlendernessRatio.designValue > 0f)
            {
                AddInteraction(pSolution.columnSolution.columnSlendernessRatio, "Column_Slenderness_Ratio", bMetric);
            }
        }
       
        private void AddInteraction(AnalysisResultDO interaction, String sResultType, bool bMetric)
        {
            Dictionary<String, String> resInfo = new Dictionary<string, string>();
            resInfo.Add("?ColumnControl", sResultType);
            resInfo.Add("?ControlValue", Converter.DoubleToString(interaction.controlValue));
            resInfo.Add("?DesignValue", Converter.DoubleToString(interaction.designValue));
            // A null or empty controlling combination is written as N/A, so the key is always
            // present with text.
            resInfo.Add("?ControllingCombination", string.IsNullOrEmpty(interaction.strControllingCombination) ? "N/A" : interaction.strControllingCombination);
            m_TableMultiLineInfo.Add(resInfo);
        }
    }
}
