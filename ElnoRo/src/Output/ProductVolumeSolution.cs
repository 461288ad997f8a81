/*
 * Writes one ProductVolumeResults row per product quantity of the floor solution, with material
 * ID, length, area and volume formatted as doubles.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class ProductVolumeSolution : AbsExcelMultiLineTable
    {
        public ProductVolumeSolution(FloorSolution fs, bool bIsMetric = true)
        {
            TABLE_NAME = "GenericAPIScriptTables.ProductVolumeResults";

            // Like the other floor tables, this adds to m_TableMultiLineInfo without creating a
            // new list first. Each quantity is added in collection order, including zero amounts.
            foreach (ProductQuantity prod in fs.productQtyColl)
            {
                Dictionary<string, string> m_pvSolutionParams;//collect all params from one object

                m_pvSolutionParams = new Dictionary<string, string>();
                m_pvSolutionParams.Add("?MaterialID", prod.materialID.ToString());
                m_pvSolutionParams.Add("?Length", Converter.DoubleToString(prod.dLength));
                m_pvSolutionParams.Add("?Area", Converter.DoubleToString(prod.dArea));
                m_pvSolutionParams.Add("?Volume", Converter.DoubleToString(prod.dVolume));
                m_TableMultiLineInfo.Add(m_pvSolutionParams);  //add single row to complete table
            }
        }
    }
}
