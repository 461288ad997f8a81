/*
 * Builds NodalDisplacementResults rows from the floor solution's nodal displacements, using the
 * same significance filter and the same X, Z and deflection row layout as FloorDeflectionSolution.
 */
using AlveRen;

namespace ElnoRo.Output
{
    class NodalDisplacementSolution : AbsExcelMultiLineTable
    {
        public NodalDisplacementSolution(FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.NodalDisplacementResults";
            foreach (FloorDeflection decl in FloorDeflectionSolution.GetSignificativeDeflections(fs.nodalDisplColl))
            {
                m_TableMultiLineInfo.Add(FloorDeflectionSolution.AddFloorDeflectionRow(decl, bIsMetric));
            }
        }
    }
}
