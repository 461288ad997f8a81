/*
 * Builds a multi-line output table with one row per web stiffener in the accessory details. Each
 * row maps the ?Location key to the formatted location and the ?Name key to the name decoded from
 * its byte array.
 */
using AlveRen;
using System;
using System.Collections.Generic;

namespace ElnoRo.Output
{
    class WebStiffenersSolution : AbsExcelMultiLineTable
    {
        #region Constructors

        public WebStiffenersSolution(AccessoryDetails pAccessoryDetails, bool bMetric, bool bIsColumn = false)
        {
            TABLE_NAME = "GenericAPIScriptTables.WebStiffenersResults";

            m_TableMultiLineInfo = new List<Dictionary<string, string>>();
            // An empty stiffener collection leaves the table with no rows.
            List<WebStiffener> loWebStiffenerLine = pAccessoryDetails.webStiffenerColl;
            foreach (WebStiffener loWebStiffener in loWebStiffenerLine)
            {
                Dictionary<string, string> loTableCollection = new Dictionary<string, string>();
                loTableCollection.Add("?Location", Converter.FloatToString(loWebStiffener.location));
                loTableCollection.Add("?Name", CSUtil.StringUtil.GetStringFromByteArray(loWebStiffener.strName));

                m_TableMultiLineInfo.Add(loTableCollection);
            }
        }
        #endregion Constructors
    }
}
