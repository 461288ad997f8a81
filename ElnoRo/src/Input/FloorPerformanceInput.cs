/*
 * Builds the name and value table for a single floor performance. The building step is a static
 * method, so a list of floor performances can reuse it for each of its rows. The constructor
 * stores the returned dictionary as its table.
 */
using System;
using System.Collections.Generic;
using AlveRen;
using static AlveRen.FloorPerformance;
using FlexCel.Core;

namespace ElnoRo.Input {
    internal class FloorPerformanceInput : AbsExcelWritable {

        public FloorPerformanceInput(FloorPerformance pFloorPerformance, bool bMetric) {
            TABLE_NAME = "GenericAPIScriptTables.FloorPerformanceInputTable";
            // Assigning replaces the inherited table, so the rows written are exactly the keys
            // built below.
            m_TableInfo = AddFloorPerformance(pFloorPerformance, bMetric);
        }

        /// <summary>
        /// Shared with FloorPerformancesInput, which adds an FCIndex key to the returned table.
        /// </summary>
        public static Dictionary<string, string> AddFloorPerformance(FloorPerformance pFloorPerformance, bool bMetric) {
            // Each call makes a new dictionary, so a caller can add its own keys without touching
            // any other table.
            Dictionary<string, string> aTable = new Dictionary<string, string>();

            // Only the thickness goes through Converter.FloatToString; the other values use their
            // own ToString.
            aTable.Add("DeckingThickness", Converter.FloatToString(pFloorPerformance.deckingThickness));
            aTable.Add("Blocking", pFloorPerformance.blocking.ToString());
            aTable.Add("CeilingType", pFloorPerformance.ceilingType.ToString());
            aTable.Add("Decking", pFloorPerformance.decking.ToString());
            aTable.Add("DeckingAttachment", pFloorPerformance.deckingAttachment.ToString());
            aTable.Add("PerpendicularPartitions", pFloorPerformance.perpendicularPartitions.ToString());
            aTable.Add("PouredFloor", pFloorPerformance.pouredFloor.ToString());
            aTable.Add("Repetitive", pFloorPerformance.repetitive.ToString());
            aTable.Add("Strapping", pFloorPerformance.strapping.ToString());
            aTable.Add("ApplyOfficeSafeLoad", pFloorPerformance.applyOfficeSafeLoad.ToString());
            aTable.Add("ApplyGarageFloorLoad", pFloorPerformance.applyGarageFloorLoad.ToString());
            // The row counts are 0 when there is no strapping or blocking, so every floor performance
            // has the same keys.
            if (pFloorPerformance.strapping != FloorPerformance.StrappingTypeEnum.ST_NONE) {
                // Example: strapping other than ST_NONE with rowsOfStrapping 3 writes 3, while
                // ST_NONE writes 0 whatever rowsOfStrapping holds.
                aTable.Add("RowsOfStrapping", pFloorPerformance.rowsOfStrapping.ToString());
            } else {
                aTable.Add("RowsOfStrapping", "0");
            }
            if (pFloorPerformance.blocking != FloorPerformance.BlockingPlyEnum.NONE) {
                // Blocking works the same way, tested against NONE.
                aTable.Add("RowsOfBlocking", pFloorPerformance.rowsOfBlocking.ToString());
            } else {
                aTable.Add("RowsOfBlocking", "0");
            }

            aTable.Add("EnableBeamVibration", pFloorPerformance.enableBeamVibration.ToString());

            // Callers may add more keys, but reusing a name from above would make Add throw.
            return aTable;
        }
    }
}
