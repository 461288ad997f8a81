/*
 * Writes SheatingVolumeResults rows from the floor solution's ceiling and decking quantities, one
 * row per entry, all through AddRow. Ceiling rows come first, then decking rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class SheatingVolumeSolution : AbsExcelMultiLineTable
    {
        public SheatingVolumeSolution(FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.SheatingVolumeResults";

            foreach (CeilingQuantity cq in fs.ceilingQtyColl)
            {
                // The type's ToString text fills the shared ?Decking_Ceiling key, which is the
                // only value that tells ceiling rows from decking rows.
                AddRow(cq.eCeilingType.ToString(), cq.sheathingQty);
            }

            foreach (DeckingQuantity dq in fs.deckingQtyColl)
            {
                AddRow(dq.eDeckingType.ToString(), dq.sheathingQty);
            }
        }
        
        private void AddRow(string sType, SheathingQuantity sheatQty)
        {
            Dictionary<string, string> m_SQSolutionParams;//collect all params from one object
                    
            m_SQSolutionParams = new Dictionary<string, string>();
            m_SQSolutionParams.Add("?Decking_Ceiling", sType);
            // Thickness, area and volume all come from the SheathingQuantity held by the entry.
            m_SQSolutionParams.Add("?Thickness", Converter.DoubleToString(sheatQty.dThickness));
            m_SQSolutionParams.Add("?Area", Converter.DoubleToString(sheatQty.dArea));
            m_SQSolutionParams.Add("?Volume", Converter.DoubleToString(sheatQty.dVolume));
            m_TableMultiLineInfo.Add(m_SQSolutionParams);  //add single row to complete table
        }
    }
}
