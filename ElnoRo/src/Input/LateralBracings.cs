/*
 * Converts lateral braces into bracing table rows, one dictionary per brace in list order. Each
 * row records the bracing location, the elevation, and whether sheathing is present on the strong
 * and weak axes. An empty list yields a table with no rows.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class LateralBracings : AbsExcelMultiLineTable
    {
        public LateralBracings(List<VerticalMemberPayloadDTO.LateralBracing> pBraces, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.LateralBracingsInputTable";
            // Every brace is written; there is no visibility filter like the one in SupportsInput.
            foreach (VerticalMemberPayloadDTO.LateralBracing brace in pBraces)
            {
                AddBrace(brace, bMetric);
            }
        }

        private void AddBrace(VerticalMemberPayloadDTO.LateralBracing pBrace, bool bMetric)
        {
            Dictionary<String, String> info = new Dictionary<string, string>();
            info.Add("BracingLocation", pBrace.bracingLocationEnum + "");
            info.Add("Elevation", Converter.DoubleToString(pBrace.elevation));
            info.Add("SheatingOnSA", pBrace.SheathingOnStrongAxis + "");
            info.Add("SheatingOnWA", pBrace.SheathingOnWeakAxis + "");
            m_TableMultiLineInfo.Add(info);
        }
    }
}
