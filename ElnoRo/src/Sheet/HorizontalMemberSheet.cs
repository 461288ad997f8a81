/*
 * Builds the inputs and spanning-solution outputs for a horizontal member sheet from the first
 * member of the first folder and the first solution. Every input except the connection input is
 * always added. Outputs are chosen by the SpanningSolution flags and Notes in the FileSelection,
 * and several of them also require the matching part of the solution to be non-null.
 */
using AlveRen;
using ElnoRo.Input;
using ElnoRo.Output;
using ElnoRo.UI;

namespace ElnoRo.Sheet
{
    class HorizontalMemberSheet : AbsExcelSheet
    {
        protected override void GenerateInput(ReportDescriptionHeader pReportHeader, bool bMetric)
        {
            PayloadHeader lPayloadHeader = pReportHeader.payloadHeader;
            AnalysisProblems lAnalysisProblem = lPayloadHeader.analysisProblem;
            AnalysisProblems.Folder lFolder = lAnalysisProblem.folderColl[0];
            MemberPayload lMember = lFolder.memberPayloadColl[0];

            Inputs.Add(new TolerancesInput());
            // Passes false here, where FullySupportedSheet passes true for the same input.
            Inputs.Add(new HorizontalMemberPayloadDTOInput(lAnalysisProblem, lMember, bMetric, false));
            Inputs.Add(new DeflectionCriteriaHorizontalMemberInput(lMember.horizontalMemberPayload.deflectionCriteriaHorizontalMember, bMetric));
            Inputs.Add(new ProductsInput(lMember.product, bMetric));
            Inputs.Add(new FloorPerformanceInput(lMember.horizontalMemberPayload.floorPerformance, bMetric));
            Inputs.Add(new SupportsInput(lMember.horizontalMemberPayload.supportColl, bMetric, false));
            // The connector input reads the same support collection as the supports input above.
            Inputs.Add(new ConnectorInput(lMember.horizontalMemberPayload.supportColl, bMetric));
            Inputs.Add(new GenericLoadInput(lMember.loadColl, bMetric));
            Inputs.Add(new HolesInput(lMember.horizontalMemberPayload.holeColl, bMetric));

            // A connection input is added only for a connection type other than NOCONNECTION, and
            // connectionsInput must be non-null because its type is read directly.
            AlveRen.ConnectionInput lConnectionInput = lMember.connectionsInput;
            if (lConnectionInput.connectionType != ConnectionTypeEnum.NOCONNECTION)
            {
                Inputs.Add(new ElnoRo.Input.ConnectionInput(lConnectionInput, bMetric));
            }
        }

        protected override void GenerateOutput(ReportDescriptionHeader pReportHeader, FileSelection file)
        {
            bool bMetric = true;
            MemberPayload lMember = pReportHeader.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            Solution lSolution = pReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0];
            // Moment results are left out while the payload is marked fully supported. SendToGAPI
            // resets or restores that flag after its fully supported sheets, before this sheet is
            // built.
            if (!lMember.horizontalMemberPayload.fullySupported && file.SpanningSolution.Moment)
            {
                Outputs.Add(new MomentSolution(lSolution, bMetric));
            }
            if (file.SpanningSolution.Shear)
            {
                Outputs.Add(new ShearSolution(lSolution, bMetric));
            }
            // One deflection table is added when either live or total deflection is selected, and
            // it also receives the FileSelection.
            if (file.SpanningSolution.LiveDefl || file.SpanningSolution.TotalDefl)
            {
                Outputs.Add(new DeflectionSolution(lSolution, file, bMetric));
            }
            if (file.SpanningSolution.Hole)
            {
                Outputs.Add(new ElnoRo.Output.HoleSolution(lSolution, bMetric));
            }
            if (file.SpanningSolution.Support)
            {
                // The false flag distinguishes this call from VerticalMemberSheet, which passes
                // true.
                Outputs.Add(new ElnoRo.Output.SupportSolution(lSolution, bMetric, false));
            }
            if (file.SpanningSolution.Cvc && lSolution.horizontalSpanningSolution.cvcSolution != null)
            {
                Outputs.Add(new ElnoRo.Output.CvcSolution(lSolution));
            }
            if (file.SpanningSolution.MultiPly && lSolution.connectionResults != null)
            {
                Outputs.Add(new ConnectionsSolution(lSolution, bMetric, false));
            }
            if (file.SpanningSolution.MaxUnfactored && lSolution.horizontalSpanningSolution.maxReactionByLoadColl != null)
            {
                Outputs.Add(new MaxReactionSolution(lSolution, bMetric));
            }
            // The web stiffener and cantilever tables both read the accessories object, so neither
            // is added when it is null, whatever their flags.
            if (lSolution.horizontalSpanningSolution.accessories != null)
            {
                if (file.SpanningSolution.WebStiff)
                {
                    Outputs.Add(new WebStiffenersSolution(lSolution.horizontalSpanningSolution.accessories, bMetric));
                }
                if (file.SpanningSolution.Cantilever)
                {
                    Outputs.Add(new CantileverReinforcementSolution(lSolution.horizontalSpanningSolution.accessories, bMetric));
                }
            }
            // Notes depend on the top-level Notes flag rather than a SpanningSolution flag, so
            // they can appear with every spanning flag off.
            if (file.Notes && lSolution.noteColl != null)
            {
                Outputs.Add(new NotesSolution(lSolution, false));
            }
            if (file.SpanningSolution.HangerOut && lSolution.horizontalSpanningSolution.hangerOutput != null)
            {
                Outputs.Add(new HangerSolution(lSolution, bMetric));
            }
        }
    }
}
