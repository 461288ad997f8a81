/*
 * Produces cantilever reinforcement result rows from accessory details: up to two rows, the start
 * reinforcement first and then the end one. Each row holds the length, the decoded name, the type
 * and an IsAtStart flag. A side with no reinforcement simply adds no row.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Output
{
    internal class CantileverReinforcementSolution : AbsExcelMultiLineTable
    {
        public CantileverReinforcementSolution(AccessoryDetails accessoryDetails, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.CantileverReinforcementResult";
            // Starts from a fresh list, so this table holds only the rows added below.
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            if (accessoryDetails.reinforcementAtStart != null)
            {
                AddCantileverReinforcement(accessoryDetails.reinforcementAtStart, true);
            }
            if (accessoryDetails.reinforcementAtEnd != null)
            {
                AddCantileverReinforcement(accessoryDetails.reinforcementAtEnd, false);
            }
        }

        public void AddCantileverReinforcement(CantileverReinforcement cantileverReinforcement, bool bIsAtStart)
        {
            Dictionary<String, String> resInfo = new Dictionary<string, string>();
            resInfo.Add("?Length", Converter.FloatToString(cantileverReinforcement.length));
            // The name arrives as a byte array and is decoded to a string before being stored.
            resInfo.Add("?Name", CSUtil.StringUtil.GetStringFromByteArray(cantileverReinforcement.strName));
            resInfo.Add("?TypeReinforcement", cantileverReinforcement.cantileverReinforcementType.ToString());
            resInfo.Add("?IsAtStart", bIsAtStart.ToString());
            m_TableMultiLineInfo.Add(resInfo);
        }
    }
}
