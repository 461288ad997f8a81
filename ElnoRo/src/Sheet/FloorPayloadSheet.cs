/*
 * Fills a floor sheet's input and output lists from the first folder of the analysis problem and
 * the first solution of the first report detail. Inputs come from that folder's floor payload, and
 * outputs come from the solution's floor result.
 */
using AlveRen;
using ElnoRo.Input;
using ElnoRo.Output;


namespace ElnoRo.Sheet
{
    class FloorPayloadSheet : AbsExcelSheet
    {
        protected override void GenerateInput(ReportDescriptionHeader pReportHeader, bool bMetric)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            FloorPayload lFloorPayload = lFolder.floorPayload;

            // The tolerances input takes no data. The design method goes only to the floor payload
            // input, and the other inputs receive the floor payload with a fixed true flag.
            Inputs.Add(new TolerancesInput());
            Inputs.Add(new FloorPayloadInput(lFloorPayload, lAnalysisProblem.designMethodEnum));
            Inputs.Add(new ProductsInput(lFloorPayload, true));
            Inputs.Add(new FloorContainerInput(lFloorPayload, true));
            Inputs.Add(new FloorSheatingInput(lFloorPayload,true));
            Inputs.Add(new FloorPerformancesInput(lFloorPayload,true));
            Inputs.Add(new FloorConnectionInput(lFloorPayload, true));
            Inputs.Add(new SupportsInput(lFloorPayload, true));
            Inputs.Add(new GenericLoadsInput(lFloorPayload,true));
        }

        protected override void GenerateOutput(ReportDescriptionHeader pReportHeader, UI.FileSelection file)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            FloorPayload lFloorPayload = lFolder.floorPayload;
            // The first report detail and its first solution are indexed directly, so both
            // collections must be non-empty. The recommendation output is the only one that also
            // receives the floor payload.
            FloorSolution lFloorSolution = pReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0].floorSolution;

            Outputs.Add(new FloorControlsSolution(lFloorSolution, true));
            Outputs.Add(new FloorDeflectionSolution(lFloorSolution, true));
            Outputs.Add(new NodalDisplacementSolution(lFloorSolution, true));
            Outputs.Add(new FloorRecommendationSolution(lFloorPayload,lFloorSolution, true));
            Outputs.Add(new SheatingVolumeSolution(lFloorSolution, true));
            Outputs.Add(new ProductVolumeSolution(lFloorSolution, true));
        }
    }
}
