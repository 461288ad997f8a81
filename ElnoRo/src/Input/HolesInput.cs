/*
 * Turns a list of master holes and their grouped child holes into hole table rows. Each master is
 * written first, followed by its children. All of them share the master's position in the list as
 * Index, and bParent marks which row is the master.
 */
using System;
using System.Collections.Generic;
using AlveRen;

namespace ElnoRo.Input
{
    internal class HolesInput : AbsExcelMultiLineTable
    {
        public HolesInput(List<HorizontalMemberPayloadDTO.Hole> pHoles, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.HoleInputTable";
            // With two masters where the first has two children, the rows come out as (0, True),
            // (0, False), (0, False), (1, True).
            int index = 0;
            foreach (HorizontalMemberPayloadDTO.Hole hole in pHoles) // master holes (pHoles)
            {
                AddHole(hole, bMetric, index);
                foreach (HorizontalMemberPayloadDTO.Hole holeChild in hole.holeGrpColl) // child holes (holeGrpColl)
                {
                    AddHole(holeChild, bMetric, index, false);
                }
                index++;
            }
        }

        /// <summary>
        /// bParent defaults to true, so only the child loop has to pass false.
        /// </summary>
        private void AddHole(HorizontalMemberPayloadDTO.Hole pHole, bool bMetric, int index, bool bParent = true)
        {
            Dictionary<String, String> info = new Dictionary<string, string>();
            info.Add("Shape", pHole.shape + "");
            info.Add("Height", Converter.DoubleToString(pHole.Height));
            info.Add("Width", Converter.DoubleToString(pHole.width));
            info.Add("Center", Converter.DoubleToString(pHole.center));
            info.Add("Elevation", Converter.DoubleToString(pHole.elevation));
            info.Add("Orientation", pHole.orientation + "");
            info.Add("RightReference", pHole.rightReference + "");
            info.Add("Index", index.ToString());
            info.Add("bParent", bParent.ToString());
            m_TableMultiLineInfo.Add(info);
        }
    }
}
