/*
 * Collects the inputs and critical-load outputs for a fully supported horizontal member sheet,
 * reading the first member of the first folder and the first solution. Two paths exist: the
 * overrides build a sheet for the whole member, and the public Generate overload threads a bearing
 * number into the supports input and both critical-load outputs, so one sheet can describe a
 * single long bearing. Each output is added only when its capacity flag in the FileSelection is
 * set and its critical-load collection is non-empty.
 */
using AlveRen;
using ElnoRo.Input;
using ElnoRo.Output;
using ElnoRo.UI;

namespace ElnoRo.Sheet
{
    class FullySupportedSheet : AbsExcelSheet
    {
        protected override void GenerateInput(ReportDescriptionHeader pReportHeader, bool bMetric)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            MemberPayload lMember = lFolder.memberPayloadColl[0];

            Inputs.Add(new TolerancesInput());
            // The trailing true flag differs from HorizontalMemberSheet, which passes false for
            // the same input.
            Inputs.Add(new HorizontalMemberPayloadDTOInput(lAnalysisProblem, lMember, bMetric, true));
            Inputs.Add(new DeflectionCriteriaHorizontalMemberInput(lMember.horizontalMemberPayload.deflectionCriteriaHorizontalMember, bMetric));
            Inputs.Add(new ProductsInput(lMember.product, bMetric));
            Inputs.Add(new FloorPerformanceInput(lMember.horizontalMemberPayload.floorPerformance, bMetric));
            // Supports are listed without a bearing number here; the bearing overload below passes
            // pBearingNum instead of false.
            Inputs.Add(new SupportsInput(lMember.horizontalMemberPayload.supportColl, bMetric, false));
            Inputs.Add(new GenericLoadInput(lMember.loadColl, bMetric));
        }

        protected override void GenerateOutput(ReportDescriptionHeader pReportHeader, FileSelection file)
        {
            // Output tables are always built with the metric flag set, whatever unit the
            // FileSelection holds.
            bool bMetric = true;

            MemberPayload lMember = pReportHeader.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            Solution lSolution = pReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0];
            if (file.CapacitySolution.CCL && lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Count > 0)
            {
                Outputs.Add(new CriticalConcentratedLoadSolution(lSolution, bMetric));
            }
            if (file.CapacitySolution.CDL && lSolution.horizontalSpanningSolution.criticalDistributedLoadColl.Count > 0)
            {
                Outputs.Add(new CriticalDistributedLoadSolution(lSolution, bMetric));
            }
        }

        /// <summary>
        /// Called when the caller holds a FullySupportedSheet rather than an IExcelSheet, as
        /// SendToGAPI does for each long bearing. It fixes the metric flag to true and runs input
        /// generation before output generation.
        /// </summary>
        public void Generate(ReportDescriptionHeader pReportHeader, int pBearingNum, FileSelection file)
        {
            bool bMetric = true;
            GenerateInput(pReportHeader, pBearingNum, bMetric);
            GenerateOutput(pReportHeader, pBearingNum, file, bMetric);
        }

        private void GenerateInput(ReportDescriptionHeader pReportHeader, int pBearingNum, bool bMetric)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            MemberPayload lMember = lFolder.memberPayloadColl[0];

            Inputs.Add(new TolerancesInput());
            Inputs.Add(new HorizontalMemberPayloadDTOInput(lAnalysisProblem, lMember, bMetric, true));
            Inputs.Add(new DeflectionCriteriaHorizontalMemberInput(lMember.horizontalMemberPayload.deflectionCriteriaHorizontalMember, bMetric));
            Inputs.Add(new ProductsInput(lMember.product, bMetric));
            Inputs.Add(new FloorPerformanceInput(lMember.horizontalMemberPayload.floorPerformance, bMetric));
            // Only this overload hands the bearing index to the supports input, for example 2 for
            // the third entry of supportColl.
            Inputs.Add(new SupportsInput(lMember.horizontalMemberPayload.supportColl, bMetric, pBearingNum));
            Inputs.Add(new GenericLoadInput(lMember.loadColl, bMetric));
        }

        private void GenerateOutput(ReportDescriptionHeader pReportHeader, int pBearingNum, FileSelection file, bool bMetric)
        {
            MemberPayload lMember = pReportHeader.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            Solution lSolution = pReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0];
            // Same gating as the whole-member override, but each critical-load output is told
            // which bearing it belongs to.
            if (file.CapacitySolution.CCL && lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Count > 0)
            {
                Outputs.Add(new CriticalConcentratedLoadSolution(lSolution, pBearingNum, bMetric));
            }
            if (file.CapacitySolution.CDL && lSolution.horizontalSpanningSolution.criticalDistributedLoadColl.Count > 0)
            {
                Outputs.Add(new CriticalDistributedLoadSolution(lSolution, pBearingNum, bMetric));
            }
        }

    }
}
