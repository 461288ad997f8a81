/*
 * Reports the significant floor deflections as FloorDeflectionResults rows, each with position X,
 * Z and the deflection. GetSignificativeDeflections picks the values near the largest positive and
 * the largest negative deflection, and AddFloorDeflectionRow turns one of them into a row
 * dictionary. Both methods are static, so NodalDisplacementSolution reuses them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class FloorDeflectionSolution : AbsExcelMultiLineTable
    {
        public FloorDeflectionSolution(FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.FloorDeflectionResults";

            foreach (FloorDeflection decl in GetSignificativeDeflections(fs.floorDeflColl))
            {
                m_TableMultiLineInfo.Add(AddFloorDeflectionRow(decl, bIsMetric));
            }
        }

        public static Dictionary<string, string> AddFloorDeflectionRow(FloorDeflection fd, bool bIsMetric)
        {
            Dictionary<string, string> m_FDSolutionParams;//collect all params from one object

            m_FDSolutionParams = new Dictionary<string, string>();
            m_FDSolutionParams.Add("?X", Converter.DoubleToString(fd.pos_X));
            m_FDSolutionParams.Add("?Z", Converter.DoubleToString(fd.pos_Z));
            m_FDSolutionParams.Add("?Deflection", Converter.DoubleToString(fd.deflection));
            return m_FDSolutionParams;  //add single row to complete table
            
        }

        /// <summary>
        /// Keeps deflections within 10% of the extreme in each direction and ignores magnitudes
        /// below 0.0001. With 0.5, 0.46, 0.44, -0.2 and 0.00005, the max 0.5 keeps 0.5 and 0.46
        /// (each at least 0.45), and the min keeps -0.2; positive values come first. Max and Min
        /// throw on an empty list.
        /// </summary>
        public static List<FloorDeflection> GetSignificativeDeflections(List<FloorDeflection> deflections)
        {
            double dRange = 0.0001;
            List<FloorDeflection> signifFloorDef = new List<FloorDeflection>();
            
            double dMaxValue = deflections.Max(d => d.deflection);
            double dMinValue = deflections.Min(d => d.deflection);

            if (dMaxValue > dRange)
                signifFloorDef.AddRange(deflections.Where(d => d.deflection >= dRange && d.deflection >= dMaxValue * 0.9 && d.deflection <= dMaxValue));

            if (dMinValue < -dRange)
                signifFloorDef.AddRange(deflections.Where(d => d.deflection <= -dRange && d.deflection <= dMinValue * 0.9 && d.deflection >= dMinValue));

            return signifFloorDef;
        }
    }
}
