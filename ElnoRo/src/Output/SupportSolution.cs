/*
 * Writes one SupportSolutionsResults row per support solution, taken from the column solution when
 * bVertical is true and from the horizontal spanning solution otherwise. AddSupport builds each
 * row, and the same flag decides which keys appear. Horizontal rows carry crushing stress, bearing
 * lengths, both reaction signs and duration factors. Vertical rows keep only location, pass, the
 * positive reactions and the positive combination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class SupportSolution : AbsExcelMultiLineTable
    {
        
        public SupportSolution(Solution pSolution, bool bMetric, bool bVertical = false)
        {
            TABLE_NAME = "GenericAPIScriptTables.SupportSolutionsResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // With the default of false, horizontalSpanningSolution is read; columnSolution is
            // read only when a caller passes true.
            if (bVertical)
            {
                foreach (AlveRen.SupportSolution support in pSolution.columnSolution.supportSolutionColl)
                {
                    AddSupport(support, bMetric, true);
                }
            }
            else
            {
                foreach (AlveRen.SupportSolution support in pSolution.horizontalSpanningSolution.supportSolutionColl)
                {
                    AddSupport(support, bMetric);
                }
            }
        }


        /// <summary>
        /// Add single support, it include controlling support and all result per location
        /// </summary>
        /// <param name="pSupport"></param>
        void AddSupport(AlveRen.SupportSolution pSupport, bool bMetric, bool bVertical = false)
        {
            // Keys are added in a fixed order, so rows of one kind share the same layout; vertical
            // rows just leave out the horizontal-only keys in between.
            Dictionary<string, string> m_SupportParams;//collect all params from one object
            m_SupportParams = new Dictionary<string, string>();

            if (bVertical)
            {
                // For vertical rows, the location value holds the support's configuration text
                // instead of a numeric location.
                m_SupportParams.Add("?Location", (System.Convert.ToString(pSupport.support.configuration)));
            }
            else
            {
                m_SupportParams.Add("?Location", Converter.FloatToString(pSupport.location));
            }

            // Pass comes directly from the support result; no comparison is done here.
            m_SupportParams.Add("?Pass", (pSupport.pass.ToString()));

            if(!bVertical)
            {
                m_SupportParams.Add("?DesignCrushingStress", Converter.FloatToString(pSupport.designCrushingStress));
                m_SupportParams.Add("?ControlCrushingStress", Converter.FloatToString(pSupport.controlCrushingStress));
                m_SupportParams.Add("?BearingLengthRequired", Converter.FloatToString(pSupport.bearingLengthRequired));
                m_SupportParams.Add("?RequiredBearingLengthWithWebStiffener", Converter.FloatToString(pSupport.bearingLengthWithWebStiffeners));
                m_SupportParams.Add("?ControlBearingLength", Converter.FloatToString(pSupport.controlBearingLength));
                m_SupportParams.Add("?ControlReactionNeg", Converter.FloatToString(pSupport.controlReactionNeg));
            }

            m_SupportParams.Add("?ControlReactionPos", Converter.FloatToString(pSupport.controlReactionPos));

            if (!bVertical)
            {
                m_SupportParams.Add("?ControlReactionWebStiffenerPos", Converter.FloatToString(pSupport.controlReactionWebStiffenerPos));
                m_SupportParams.Add("?DesignReactionNeg", Converter.FloatToString(pSupport.designReactionNeg));
            }

            m_SupportParams.Add("?DesignReactionPos", Converter.FloatToString(pSupport.designReactionPos));
            if (!bVertical)
            {
                m_SupportParams.Add("?DesignReactionNegLoadDurationFactor", Converter.FloatToString(pSupport.designReactionNegLoadDurationFactor));
                m_SupportParams.Add("?DesignReactionPosLoadDurationFactor", Converter.FloatToString(pSupport.designReactionPosLoadDurationFactor));
            }

			// The positive combination key is left out when null, so rows of the same kind can
			// still differ by this key.
			if(pSupport.strDesignReactionPosControllingCombination!=null)
				m_SupportParams.Add("?DesignReactionPosControllingCombination", pSupport.strDesignReactionPosControllingCombination);

            // The negative combination is written only for horizontal rows, and only when it is
            // not null.
            if (pSupport.strDesignReactionNegControllingCombination != null && !bVertical)
                m_SupportParams.Add("?DesignReactionNegControllingCombination", pSupport.strDesignReactionNegControllingCombination);
            m_TableMultiLineInfo.Add(m_SupportParams);	//add single row to complete table
        }
    }
}
