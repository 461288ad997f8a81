/*
 * Turns a serialized report header into an Excel workbook built from a template, then saves it to
 * the chosen path and opens it. xlsExport deserializes the protobuf stream and lets a selection
 * dialog fill the shared FileSelection. It then adds capacity sheets and a horizontal or vertical
 * member sheet, while xlsExportFloor builds a single floor sheet without a dialog. Every sheet is
 * added by copying the workbook's last sheet into position 1, so that last sheet stays last and is
 * deleted just before saving. Errors raised while sheets are generated are shown in a message box
 * instead of being rethrown.
 */
using ElnoRo.Input;
using ElnoRo.Output;
using System.Reflection;
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;


using AlveRen;
using CSUtil;
using FlexCel.Core;
using FlexCel.XlsAdapter;
using ElnoRo.UI;
using ElnoRo.Sheet;
using ProtoBuf;
using System.Diagnostics;

namespace ElnoRo
{
    public class SendToGAPI
    {
        /// <summary>
        /// Shared with the selection dialog, every sheet builder and SaveAndOpen; its path and
        /// flags decide what is generated and where it is saved.
        /// </summary>
        private FileSelection file;
        public SendToGAPI() { file = new FileSelection(); }

        #region XlsExportFloor

        /// <summary>
        /// Builds a floor sheet without showing the selection dialog, and always saves to a fixed
        /// path set on the shared selection.
        /// </summary>
        public void xlsExportFloor(ReportDescriptionHeader pRDH)
        {
            file.FullPath = @"C:\BCTest\floor.xls";
            XlsFile lXlsFile = GenerateXlsFile();
            if (lXlsFile == null) return; //if template file does not exist

            try
            {
                
                GenerateFloorPayloadTest(pRDH, lXlsFile);

                // The source sheet for every copy sits last after the insertions, so making the
                // last sheet active and deleting one sheet there removes it before saving.
                lXlsFile.ActiveSheet = lXlsFile.SheetCount;
                lXlsFile.DeleteSheet(1);
                SaveAndOpen(lXlsFile);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Same layout as the member sheets: one sheet, named for the floor test, is filled by the
        /// floor sheet builder starting at row 2, column 2.
        /// </summary>
        private XlsFile GenerateFloorPayloadTest(ReportDescriptionHeader pRDH, XlsFile pXlsFile)
        {
            AddXlsSheet(pXlsFile, "FP - GAPI Test");

            TCellAddress lCurrentCell = new TCellAddress(pXlsFile.SheetName, 2, 2, true, true);

            IExcelSheet lSheet = new FloorPayloadSheet();
            lSheet.Generate(pRDH, file);
            lCurrentCell = lSheet.Write(pXlsFile, lCurrentCell);

            return pXlsFile;
        }

        #endregion XlsExportFloor

        #region XlsExport

        /// <summary>
        /// The stream must hold a protobuf report header with at least one folder, member, report
        /// detail and solution, because the first of each is read directly before the dialog
        /// appears.
        /// </summary>
        public void xlsExport(Stream pSendToGPAIInfoStream)
        {
            byte[] lInputBytes = StreamUtil.StreamToByteArray(pSendToGPAIInfoStream);
            Stream lInputStream = new MemoryStream(lInputBytes);
            ReportDescriptionHeader lReportHeader = Serializer.Deserialize<ReportDescriptionHeader>(lInputStream);
            MemberPayload lMember = lReportHeader.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            Solution lSolution = lReportHeader.reportDetailColl[0].solutionHeader.solutionColl[0];
            // The dialog receives the shared FileSelection, and nothing is generated unless it
            // closes with OK.
            SelectionForm inputForm = new SelectionForm(lReportHeader, file);
            DialogResult inputFormResult = inputForm.ShowDialog();

            if (inputFormResult == System.Windows.Forms.DialogResult.OK)
            {
                XlsFile lXlsFile = GenerateXlsFile();
                if (lXlsFile == null) return; //if template file does not exist

                try
                {
                    // Capacity sheets need a capacity flag, a solution that is not a column
                    // solution, and at least one critical concentrated or distributed load.
                    if (file.CapacitySolution.HasCapacitySolution
                        && lSolution != null
                        && lSolution.columnSolution == null)
                    {
                        if (lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Count > 0
                            || lSolution.horizontalSpanningSolution.criticalDistributedLoadColl.Count > 0)
                        {
                            GenerateFullySupportedTest(lReportHeader, lMember, lXlsFile, file);
                        }
                    }

                    if (file.SpanningSolution.HasSpanningSolution
                        || file.Notes)
                    {
                        // A horizontal payload takes precedence; a vertical sheet is built only
                        // when spanning results are selected, so Notes alone yields no vertical
                        // sheet.
                        if (lMember.horizontalMemberPayload != null)
                            GenerateHorizontalMemberTest(lReportHeader, lXlsFile, file);
                        else if (file.SpanningSolution.HasSpanningSolution
                            && lMember.verticalMemberPayload != null)
                            GenerateVerticalMemberTest(lReportHeader, lXlsFile, file);
                    }

                    // Same removal of the last sheet as in the floor export.
                    lXlsFile.ActiveSheet = lXlsFile.SheetCount;
                    lXlsFile.DeleteSheet(1);
                    SaveAndOpen(lXlsFile);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        /// <summary>
        /// Load the new excelsheet from template
        /// </summary>
        /// <returns></returns>
        private XlsFile GenerateXlsFile()
        {
            // Each export starts from a fresh workbook loaded from the template beside the
            // executing assembly. A missing template shows a message and returns null, which both
            // callers treat as a silent stop.
            string lTemplatePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\05 Simple Span Beam.xls";
            if (!File.Exists(lTemplatePath))
            {
                MessageBox.Show("The template file 05 Simple Span Beam.xls was not found.", "Error");
                return null;
            }
            return new XlsFile(lTemplatePath, true);
        }

        /// <summary>
        /// Add fully supported sheet for each long bearing, or a single fully supported sheet
        /// </summary>
        /// <param name="pReportHeader"></param>
        /// <param name="pMember"></param>
        /// <param name="pXlsFile"></param>
        /// <returns></returns>
        private XlsFile GenerateFullySupportedTest(ReportDescriptionHeader pReportHeader, MemberPayload pMember, XlsFile pXlsFile, FileSelection file)
        {
            // With the long bearing flag set, one sheet is added per qualifying support instead of
            // a single whole-member sheet.
            if (pMember.horizontalMemberPayload.hasLongBearing)
            {
                if (pMember.horizontalMemberPayload.supportColl != null)
                {
                    // Supports are walked from last to first because each new sheet is inserted at
                    // position 1. With qualifying supports 0 and 2, B2 is added first and B0 last,
                    // which leaves B0 leftmost.
                    for (int i = pMember.horizontalMemberPayload.supportColl.Count - 1; i >= 0; i--)
                    {
                        Support lsupport = pMember.horizontalMemberPayload.supportColl[i];
                        // Only wall supports longer than 0.3556 count, and the index i is the
                        // bearing number used in the sheet name.
                        if (lsupport.supportType == Support.SupportTypeEnum.WALL
                            && lsupport.supportLength > .3556)
                        {
                            AddFullySupportedLongBearingSheet(pReportHeader, pMember, pXlsFile, i, file);
                        }
                    }
                }
                // Clearing the flag on the shared payload means any later sheet built from this
                // header sees no long bearing.
                pMember.horizontalMemberPayload.hasLongBearing = false;
            }
            else
            {
                pXlsFile = CreateFullySupportedTest(pReportHeader, pMember, pXlsFile, file);
            }
            return pXlsFile;
        }
        /// <summary>
        /// Add fully supported sheet for one long bearing
        /// </summary>
        /// <param name="pReportHeader"></param>
        /// <param name="pMember"></param>
        /// <param name="pXlsFile"></param>
        /// <param name="pBearingNum"></param>
        private void AddFullySupportedLongBearingSheet(ReportDescriptionHeader pReportHeader, MemberPayload pMember, XlsFile pXlsFile, int pBearingNum, FileSelection file)
        {
            // The fully supported flag is forced on only while this sheet is generated and is then
            // restored. The horizontal member sheet built afterwards therefore sees the original
            // value when it decides on its moment table.
            bool lWasFullySupported = pMember.horizontalMemberPayload.fullySupported;

            pMember.horizontalMemberPayload.fullySupported = true;

            AddXlsSheet(pXlsFile, "B" + pBearingNum + " HCS - Send to test");

            TCellAddress lCurrentCell = new TCellAddress(pXlsFile.SheetName, 2, 2, true, true);
            // Typed as FullySupportedSheet so the bearing-number overload of Generate is called
            // rather than the interface method.
            FullySupportedSheet lSheet = new FullySupportedSheet();
            lSheet.Generate(pReportHeader, pBearingNum, file);
            lCurrentCell = lSheet.Write(pXlsFile, lCurrentCell);

            pMember.horizontalMemberPayload.fullySupported = lWasFullySupported;
        }

        /// <summary>
        /// Add fully supported sheet to Excel
        /// </summary>
        /// <param name="pReportHeader"></param>
        /// <param name="pMember"></param>
        /// <param name="pXlsFile"></param>
        private XlsFile CreateFullySupportedTest(ReportDescriptionHeader pReportHeader, MemberPayload pMember, XlsFile pXlsFile, FileSelection file)
        {
            AddXlsSheet(pXlsFile, "FSS - Send to test");

            TCellAddress lCurrentCell = new TCellAddress(pXlsFile.SheetName, 2, 2, true, true);
            IExcelSheet lSheet = new FullySupportedSheet();
            lSheet.Generate(pReportHeader, file);
            lCurrentCell = lSheet.Write(pXlsFile, lCurrentCell);

            // Resetting the flag after the sheet is written lets the horizontal member sheet
            // include its moment table.
            pMember.horizontalMemberPayload.fullySupported = false;

            return pXlsFile;
        }

        /// <summary>
        /// Add horizontal spanning solution sheet to Excel
        /// </summary>
        /// <param name="pReportHeader"></param>
        /// <param name="pXlsFile"></param>
        /// <returns></returns>
        private XlsFile GenerateHorizontalMemberTest(ReportDescriptionHeader pReportHeader, XlsFile pXlsFile, FileSelection file)
        {
            AddXlsSheet(pXlsFile, "HSS - GAPI Test");
            TCellAddress lCurrentCell = new TCellAddress(pXlsFile.SheetName, 2, 2, true, true);

            IExcelSheet lSheet = new HorizontalMemberSheet();
            lSheet.Generate(pReportHeader, file);
            lCurrentCell = lSheet.Write(pXlsFile, lCurrentCell);

            return pXlsFile;
        }

        /// <summary>
        /// Add vertical spanning solution sheet to Excel
        /// </summary>
        /// <param name="pReportHeader"></param>
        /// <param name="pXlsFile"></param>
        /// <returns></returns>
        private XlsFile GenerateVerticalMemberTest(ReportDescriptionHeader pReportHeader, XlsFile pXlsFile, FileSelection file)
        {
            AddXlsSheet(pXlsFile, "VSS - GAPI Test");

            TCellAddress lCurrentCell = new TCellAddress(pXlsFile.SheetName, 2, 2, true, true);

            IExcelSheet lSheet = new VerticalMemberSheet();
            lSheet.Generate(pReportHeader, file);
            lCurrentCell = lSheet.Write(pXlsFile, lCurrentCell);

            return pXlsFile;

        }

        /// <summary>
        /// Add new excelsheet name
        /// </summary>
        /// <param name="pXlsFile"></param>
        /// <param name="pSheetName"></param>
        /// <returns></returns>
        private XlsFile AddXlsSheet(XlsFile pXlsFile, String pSheetName)
        {
            // Copies the workbook's last sheet in front of sheet 1, then activates and renames the
            // copy, so each added sheet lands leftmost and the source sheet stays last.
            pXlsFile.InsertAndCopySheets(pXlsFile.SheetCount, 1, 1, pXlsFile);
            pXlsFile.ActiveSheet = 1;
            pXlsFile.SheetName = pSheetName;

            return pXlsFile;
        }

        /// <summary>
        /// Save Excel sheet
        /// </summary>
        /// <param name="pXlsFile"></param>
        private void SaveAndOpen(XlsFile pXlsFile)
        {
            if (file.FullPath == "") return;
            try
            {
                pXlsFile.Save(file.FullPath);
                // The file is opened through the shell only after a successful save. A failure in
                // either step shows the same path message.
                Process.Start(file.FullPath);
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot create the excel file in the specified path : " + file.FullPath, "Error");
            }
        }
        #endregion XlsExport
    }

}
