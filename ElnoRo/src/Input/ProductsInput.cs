/*
 * Fills the products input table either from every member of a floor or from a single product.
 * Both paths build the shared product fields through AddProduct. The floor path then extends each
 * dictionary with member index, length, placement, angle, type data and the index of the member's
 * floor container.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Input
{
    internal class ProductsInput : AbsExcelMultiLineTable
    {
        public ProductsInput(FloorPayload pFloorPayload, bool bMetric = true) : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.ProductsInputTable";
            int i = 0;
            foreach (FloorMember fm in pFloorPayload.memberColl)
            {
                // AddProduct returns a new dictionary, so the extra keys added below go into this
                // row only.
                Dictionary<String, String> product = AddProduct(fm.memberPayload.product, true);
                product.Add("MemberIndex", i+"");
                product.Add("MemberLength", Converter.DoubleToString(fm.memberPayload.horizontalMemberPayload.length));
                product.Add("X", Converter.FloatToString(fm.conversionPoint.pos_X));
                product.Add("Y", Converter.FloatToString(fm.conversionPoint.pos_Y));
                product.Add("Z", Converter.FloatToString(fm.conversionPoint.pos_Z));
                product.Add("Angle", Converter.FloatToString(fm.conversionAngle));
                product.Add("ShearStiffnessUse", fm.memberPayload.shearStiffnessUseEnum + "");
                product.Add("MemberType", fm.memberPayload.memberTypeEnum + "");
                product.Add("StructuralType", fm.structuralType + "");
                // Containers are matched by comparing the strings decoded from the two GUID byte
                // arrays, not by reference; the first match wins.
                int iFloorContainerIndex = pFloorPayload.containerColl.FindIndex(x => CSUtil.StringUtil.GetStringFromByteArray(x.GUID) == CSUtil.StringUtil.GetStringFromByteArray(fm.containerGUID));
                // FindIndex returns -1 when no container matches, and that is clamped to 0. A
                // member with no matching container therefore reports the same FCIndex as a member
                // in the first container.
                iFloorContainerIndex = Math.Max(0, iFloorContainerIndex);  // default is 0
                product.Add("FCIndex", iFloorContainerIndex+"");
                
                m_TableMultiLineInfo.Add(product);
                i++;
            }
        }
        public ProductsInput(Product pProduct, bool bMetric)
            : base()
        {
            TABLE_NAME = "GenericAPIScriptTables.ProductsInputTable";
            // A null product produces an empty table rather than an error.
            if (pProduct != null)
            {
                m_TableMultiLineInfo.Add(AddProduct(pProduct, bMetric));
            }
        }

        private Dictionary<String, String> AddProduct(Product pProduct, bool bMetric = true)
        {
            return new Dictionary<string, string>
            {
                { "OnCenterSpacing ", Converter.FloatToString(pProduct.onCenterSpacing)},
                { "IsRotated ",pProduct.isRotated + ""},
                { "MaterialID", Converter.FloatToString(pProduct.materialID)},
                { "Plies", Converter.FloatToString(pProduct.plies)}
            };
        }
    }
}
