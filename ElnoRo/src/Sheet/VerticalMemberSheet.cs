/*
 * Builds the inputs and column outputs for a vertical member sheet from the first member of the
 * first folder and the first solution. It reads the member's vertical payload and the solution's
 * column result.
 */
using AlveRen;
using ElnoRo.Input;
using ElnoRo.Output;
using ElnoRo.UI;

namespace ElnoRo.Sheet
{
    class VerticalMemberSheet : AbsExcelSheet
    {
        protected override void GenerateInput(ReportDescriptionHeader pReportHeader, bool bMetric)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            MemberPayload lMember = lFolder.memberPayloadColl[0];
            VerticalMemberPayloadDTO lVerticalMemberPayload = lMember.verticalMemberPayload;

            Inputs.Add(new TolerancesInput());
            Inputs.Add(new VerticalMemberPayloadDTOInput(lAnalysisProblem, lMember, bMetric));
            Inputs.Add(new DeflectionCriteriaVerticalMemberInput(lVerticalMemberPayload.spanTotalLoadDeflection, bMetric));
            Inputs.Add(new ProductsInput(lMember.product, bMetric));
            // The supports input is skipped for an empty support collection. Its true flag sets it
            // apart from the horizontal sheets, which pass false.
            if (lMember.verticalMemberPayload.supportColl.Count > 0)
            {
                Inputs.Add(new SupportsInput(lVerticalMemberPayload.supportColl, bMetric, true));
            }
            Inputs.Add(new GenericLoadInput(lMember.loadColl, bMetric));
            Inputs.Add(new LateralBracings(lVerticalMemberPayload.braceColl, bMetric));
        }

        protected override void GenerateOutput(ReportDescriptionHeader pReportHeader, FileSelection file)
        {
            bool bMetric = true;
            MemberPayload lMember = pReportHeader.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            Solution lSolution = pReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0];

            // A single controls table covers interaction, column bearing and both slenderness
            // ratios. It is added when any one of the four is selected and also receives the
            // FileSelection.
            if (file.SpanningSolution.Interaction || file.SpanningSolution.ColumnBearing || file.SpanningSolution.ColumnSlendernessRatio || file.SpanningSolution.BeamSlendernessRatio)
            {
                Outputs.Add(new ColumnControlsSolution(lSolution, file, bMetric));
            }
            if (file.SpanningSolution.TotalDefl)
            {
                // Deflection is written only when total deflection is selected and at least one
                // axis result exists; the live deflection flag has no effect on this sheet.
                if (lSolution.columnSolution.deflectionInStrongAxis != null || lSolution.columnSolution.deflectionInWeakAxis != null)
                {
                    Outputs.Add(new DeflectionSolution(lSolution, file, bMetric));
                }
            }
            // Column bearing also gates the support table, which additionally needs a non-empty
            // support solution collection.
            if (file.SpanningSolution.ColumnBearing && lSolution.columnSolution.supportSolutionColl != null && lSolution.columnSolution.supportSolutionColl.Count > 0)
            {
                Outputs.Add(new ElnoRo.Output.SupportSolution(lSolution, bMetric, true));
            }
        }
    }
}
