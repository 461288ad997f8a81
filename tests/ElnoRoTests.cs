/*
 * Runs ElnoRo's exports end to end, in five steps. Reports are built in memory from AlveRen types.
 * They are serialized with protobuf. They are passed to SendToGAPI.xlsExport, xlsExportFloor or
 * SendToXML.SaveToXML. The resulting files are read back with NPOI or XmlCreator. Because the
 * exports show a SelectionForm and message boxes on the test thread, WhileUserAnswers plays the
 * user from a WinForms timer. Tables splits a sheet into the tagged tables ElnoRo writes, and Row
 * picks one value from such a table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlveRen;
using CSUtil;
using ElnoRo;
using ElnoRo.UI;
using FlexCel.Core;
using FlexCel.XlsAdapter;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ProtoBuf;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The WinForms tests of ElnoRo run alone: Mono's WinForms keeps one message loop a thread.
    /// </summary>
    [CollectionDefinition("ElnoRo", DisableParallelization = true)]
    public class ElnoRoCollection { }

    /// <summary>
    /// The jobs of ElnoRo as the desktop program calls them, on reports built here; the
    /// selection dialog and the message boxes that follow are answered as a user would.
    /// </summary>
    [Collection("ElnoRo")]
    public class ElnoRoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so each test gets its own folder, and the Guid
        /// keeps parallel runs apart.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "ElnoRoTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Holds the captions of every window the timer closed other than the selection dialog.
        /// </summary>
        private readonly List<string> m_Messages = new List<string>();
        /// <summary>
        /// This is set only when the constructor had to create the copy, so Dispose never deletes a
        /// template that was already there.
        /// </summary>
        private readonly string m_TemplateCopy;

        public ElnoRoTests()
        {
            Directory.CreateDirectory(m_Folder);
            // SendToGAPI looks for the template at the assembly folder + @"\05 Simple Span Beam.xls". Without
            // MONO_IOMAP the backslash stays part of the file name, so the template is put there too.
            string lFolder = Path.GetDirectoryName(typeof(SendToGAPI).Assembly.Location);
            // On Windows this is the real template path and already exists; elsewhere it is a file
            // name containing a backslash, so the template is copied to it.
            string lLookedFor = lFolder + @"\05 Simple Span Beam.xls";
            if (!File.Exists(lLookedFor))
            {
                File.Copy(Path.Combine(lFolder, "05 Simple Span Beam.xls"), lLookedFor);
                m_TemplateCopy = lLookedFor;
            }
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
            if (m_TemplateCopy != null) File.Delete(m_TemplateCopy);
        }

        [Fact]
        public void Xls_BeamWithCriticalLoad_WritesMemberAndCapacitySheets_AsSelected()
        {
            string lPath = Path.Combine(m_Folder, "beam.xls");

            // Only the moment option is cleared, so the member sheet has no MomentSolutionResults
            // table while the capacity sheet is still written.
            Export(Beam(), lPath, "chkMoment");

            HSSFWorkbook lBook = Read(lPath);
            Assert.Equal(new[] { "HSS - GAPI Test", "FSS - Send to test" }, SheetNames(lBook));
            Dictionary<string, List<string>> lHss = Tables(lBook.GetSheet("HSS - GAPI Test"));
            // Tables keys each table by the second cell of its tag row, and that tag row is the
            // table's first line.
            Assert.Equal("$WelvidexTest$\tGenericAPIScriptTables.TolerancesInputTable", lHss["GenericAPIScriptTables.TolerancesInputTable"][0]);
            // Cell B2 of the first sheet holds the tag marker, so the first table starts at row 2
            // in column B; column A is empty, which is why Tables skips column index 0.
            Assert.Equal("$WelvidexTest$", lBook.GetSheetAt(0).GetRow(1).GetCell(1).StringCellValue);
            Assert.False(lHss.ContainsKey("GenericAPIScriptTables.MomentSolutionResults"));
            Assert.Equal("Bearing ok", Row(lHss["GenericAPIScriptTables.NoteResults"], "?Text"));
            // 1.1 is the start value that Load(1.1f) gives the beam's only load.
            Assert.Equal("1.1", Row(lHss["GenericAPIScriptTables.GenericLoadInputTable"], "StartValue"));
            Dictionary<string, List<string>> lFss = Tables(lBook.GetSheet("FSS - Send to test"));
            // The payload's loadDurationFactor of 115 appears in the sheet as 1.15.
            Assert.Equal("1.15", Row(lFss["GenericAPIScriptTables.CriticalConcentratedLoadResults"], "?LoadDurationFactor"));
            // Opening the workbook fails here, and says so ("Error"); the file is saved all the same.
            Assert.All(m_Messages, m => Assert.Equal("Error", m));
        }

        /// <summary>
        /// With a second container, the first strapped and the second not, both give a floor
        /// performance row.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void XlsFloor_WritesFloorSheet_AtItsFixedPath(bool pSecondContainer)
        {
            // This export takes no path from the user and always writes to this one fixed path.
            const string cPath = @"C:\BCTest\floor.xls";
            ReportDescriptionHeader lReport = Floor();
            FloorPayload lFloor = lReport.payloadHeader.analysisProblem.folderColl[0].floorPayload;
            if (pSecondContainer)
            {
                // The first container gets a strapping type and 2 rows of strapping, and a second
                // container with GUID "C2" and default performance is added. The performance table
                // then has tag, header and two records, 4 lines, instead of 3, and its first
                // record shows 2.
                lFloor.containerColl[0].floorPerformance.strapping = FloorPerformance.StrappingTypeEnum.ST_STRAP_1X2;
                lFloor.containerColl[0].floorPerformance.rowsOfStrapping = 2;
                lFloor.containerColl.Add(new FloorContainer { GUID = StringUtil.GetByteArrayFromString("C2"), floorPerformance = new FloorPerformance() });
            }
            // Under MONO_IOMAP the file goes to ./C:/BCTest, whose folder must exist; without it, to
            // a file of that whole name here.
            Directory.CreateDirectory("C:/BCTest");
            try
            {
                // No answer is passed because this export is expected to show no selection dialog;
                // message boxes are still noted and closed.
                WhileUserAnswers(null, () => new SendToGAPI().xlsExportFloor(lReport));

                HSSFWorkbook lBook = Read(cPath);
                Assert.Equal(new[] { "FP - GAPI Test" }, SheetNames(lBook));
                Dictionary<string, List<string>> lTables = Tables(lBook.GetSheetAt(0));
                Assert.Equal("1.1", Row(lTables["GenericAPIScriptTables.GenericLoadInputTable"], "StartValue"));
                // The GUID column carries the recommended sheating's "S2", not the "C1" of the
                // container the recommendation refers to.
                Assert.Equal("S2", Row(lTables["GenericAPIScriptTables.FloorRecommendationResults"], "?GUID"));
                Assert.Equal("0", Row(lTables["GenericAPIScriptTables.FloorRecommendationResults"], "?FCIndex"));
                Assert.Equal(pSecondContainer ? "2" : "0", Row(lTables["GenericAPIScriptTables.FloorPerformancesInputTable"], "RowsOfStrapping"));
                Assert.Equal(pSecondContainer ? 4 : 3, lTables["GenericAPIScriptTables.FloorPerformancesInputTable"].Count);
                Assert.All(m_Messages, m => Assert.Equal("Error", m));
            }
            finally
            {
                // Only the file is removed; the C:/BCTest folder created above stays.
                File.Delete(cPath);
            }
        }

        /// <summary>
        /// Rows with and without a load's tributary or a hole's combination share their table's
        /// columns; a deflection under its allowable and a negative hole moment within its negative
        /// control pass.
        /// </summary>
        [Fact]
        public void Xls_MixedRowsAndResultsWithinCapacity_AreWrittenAsPassing()
        {
            ReportDescriptionHeader lReport = Beam();
            List<GenericLoad> lLoads = lReport.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0].loadColl;
            // The inserted load comes first, with value 2.2 and tributary 0.6, and the beam's own
            // 1.1 load follows without a tributary. The table then has tag, header and two
            // records, 4 lines, and the first record's Tributary is 0.6.
            lLoads.Insert(0, Load(2.2f));
            lLoads[0].tributary = new Tributary { tributary = 0.6f };
            HorizontalSpanningSolution lSolution = lReport.reportDetailColl[0].solutionHeader.solutionColl[0].horizontalSpanningSolution;
            // A deflection of 0.005 against an allowable of 0.01 is under the limit, so its Pass
            // is True.
            lSolution.totalLoadDeflection = new DeflectionResults { deflection = 0.005f, allowable = 0.01f, allowableRatio = 360, calculatedRatio = 700 };
            foreach (string lCombination in new[] { "D+L", "" })
            {
                // Two hole solutions are added, one with a combination and one with an empty one,
                // which gives tag, header and two records. A design moment of -5 lies within the
                // control moment of -8, so Moment_Pass is True.
                Moment lMoment = new Moment { designMoment = -5, controlMoment = -8, strControllingCombination = lCombination };
                lSolution.holeSolutionColl.Add(new AlveRen.HoleSolution { moment = lMoment, shear = new Shear(), combinedInteraction = new CombinedInteraction() });
            }
            string lPath = Path.Combine(m_Folder, "mixed.xls");

            Export(lReport, lPath);

            Dictionary<string, List<string>> lHss = Tables(Read(lPath).GetSheet("HSS - GAPI Test"));
            Assert.Equal("0.6", Row(lHss["GenericAPIScriptTables.GenericLoadInputTable"], "Tributary"));
            Assert.Equal(4, lHss["GenericAPIScriptTables.GenericLoadInputTable"].Count);
            Assert.Equal(4, lHss["GenericAPIScriptTables.HoleSolutionResults"].Count);
            Assert.Equal("True", Row(lHss["GenericAPIScriptTables.HoleSolutionResults"], "?Moment_Pass"));
            Assert.Equal("True", Row(lHss["GenericAPIScriptTables.DeflectionResults"], "?Pass"));
        }

        /// <summary>
        /// A table written where the sheet already holds content moves that content down, below its
        /// separator row, once.
        /// </summary>
        [Fact]
        public void ExcelWriter_TableWrittenAboveContent_MovesItDown()
        {
            Assembly lElnoRo = typeof(SendToGAPI).Assembly;
            // Loads the template with FlexCel and puts "kept" in B2, the cell that the table is
            // then written to; row and column are 1-based.
            XlsFile lXls = new XlsFile(Path.Combine(Path.GetDirectoryName(lElnoRo.Location), "05 Simple Span Beam.xls"), true);
            lXls.SetCellValue(2, 2, "kept", 0);
            // nonPublic true lets Activator use a constructor that is not public.
            object lTable = Activator.CreateInstance(lElnoRo.GetType("ElnoRo.Input.TolerancesInput"), true);
            Type lWriter = lElnoRo.GetType("ElnoRo.ExcelWriter");
            // WriteExcelTable is looked up by the parameter types, and the table's first parameter
            // is typed as TolerancesInput's base type.
            lWriter.GetMethod("WriteExcelTable", new[] { lTable.GetType().BaseType, typeof(XlsFile), typeof(TCellAddress) })
                .Invoke(Activator.CreateInstance(lWriter, true), new[] { lTable, lXls, new TCellAddress(2, 2) });
            string lPath = Path.Combine(m_Folder, "writer.xls");
            lXls.Save(lPath);

            // The tag, header, two values and separator take rows 2 to 6.
            ISheet lSheet = Read(lPath).GetSheetAt(0);
            // NPOI rows are 0-based, so the range maps them to 1-based numbers. "kept" is found
            // once, at row 7, just past the table: it was moved and not duplicated.
            Assert.Equal(new[] { 7 }, Enumerable.Range(1, lSheet.LastRowNum + 1).Where(r => lSheet.GetRow(r - 1)?.GetCell(1)?.ToString() == "kept"));
        }

        [Fact]
        public void SaveToXML_WritesHeaderWithoutDetails_ToProjectFileName()
        {
            ReportDescriptionHeader lReport = Beam();
            string lPath = Path.Combine(m_Folder, "project.xml");
            // SaveToXML takes its output path from the first detail's
            // reportInformation.strProjectFileName.
            lReport.reportDetailColl[0].reportInformation = new ReportInformation { strProjectFileName = lPath };

            new SendToXML().SaveToXML(Protobuf(lReport));

            ReportDescriptionHeader lRead = XmlCreator.deserializeXml(lPath);
            // The saved header keeps the payload but drops every report detail.
            Assert.Empty(lRead.reportDetailColl);
            Assert.Equal("B1", lRead.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0].memberDescription);
            Assert.Empty(m_Messages);
        }

        [Fact]
        public void XmlCreator_ReportWithNotes_SerializesReadsBackAndInfersSchema()
        {
            string lXml = Path.Combine(m_Folder, "report.xml");
            string lXsd = Path.Combine(m_Folder, "report.xsd");

            // serializeXml returns the XML as bytes, deserializeXml reads a file path, and
            // createSchema infers an XSD from the written XML.
            File.WriteAllBytes(lXml, XmlCreator.serializeXml(Beam()));
            ReportDescriptionHeader lRead = XmlCreator.deserializeXml(lXml);
            XmlCreator.createSchema(lXml, lXsd);

            Solution lSolution = lRead.reportDetailColl[0].solutionHeader.solutionColl[0];
            // Notes are stored as byte arrays, so StringUtil turns them back into text.
            Assert.Equal("Bearing ok", StringUtil.GetStringFromByteArray(lSolution.noteColl[0].strText));
            Assert.Equal("Check supports", StringUtil.GetStringFromByteArray(lSolution.controlNoteColl[0]));
            Assert.Contains("name=\"controlNoteColl\"", File.ReadAllText(lXsd));
        }

        /// <summary>
        /// Which sheets appear: capacity sheets only for a beam with critical loads (one per long
        /// wall bearing), the member sheet for the spanning options or notes, the vertical one for a
        /// column.
        /// </summary>
        [Theory]
        [InlineData("column", "", "VSS - GAPI Test")]
        [InlineData("longBearing", "", "HSS - GAPI Test|B0 HCS - Send to test|B2 HCS - Send to test")]
        [InlineData("noCriticalLoads", "", "HSS - GAPI Test")]
        [InlineData("beam", "chkCCL chkCDL chkHCS", "HSS - GAPI Test")]
        [InlineData("beam", "chkMoment chkShear chkLiveDefl chkTotalDefl chkHole chkSupport chkCvc chkMultiPly chkMaxUnfactored chkWebStiff chkCantilever chkBeamSlendernessRatio chkColumnSlendernessRatio chkInteraction chkHangerOut chkColumnBearing", "HSS - GAPI Test|FSS - Send to test")]
        [InlineData("beam", "chkNotes chkMoment chkShear chkLiveDefl chkTotalDefl chkHole chkSupport chkCvc chkMultiPly chkMaxUnfactored chkWebStiff chkCantilever chkBeamSlendernessRatio chkColumnSlendernessRatio chkInteraction chkHangerOut chkColumnBearing", "FSS - Send to test")]
        public void Xls_SheetsFollowPayloadAndOptions(string pReport, string pUnchecked, string pSheets)
        {
            // Every case starts from Beam(), so lSolution and lMember still point into the beam
            // after "column" swaps the report, and the later edits do not touch the column. For
            // longBearing the walls have lengths 0.4, 0.3 and 0.5 and a critical load sits at
            // bearing index 2. The expected sheets are B0 and B2, the 0.4 and 0.5 walls, and not
            // B1 of 0.3. Clearing all result options except notes keeps both sheets, clearing
            // notes as well drops the member sheet, and clearing chkCCL, chkCDL and chkHCS drops
            // the capacity sheet.
            ReportDescriptionHeader lReport = Beam();
            Solution lSolution = lReport.reportDetailColl[0].solutionHeader.solutionColl[0];
            MemberPayload lMember = lReport.payloadHeader.analysisProblem.folderColl[0].memberPayloadColl[0];
            if (pReport == "column") lReport = Column();
            if (pReport == "noCriticalLoads") lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Clear();
            if (pReport == "longBearing")
            {
                lMember.horizontalMemberPayload.hasLongBearing = true;
                lMember.horizontalMemberPayload.supportColl.AddRange(new[] {
                    new Support { supportType = Support.SupportTypeEnum.WALL, supportLength = 0.3 },
                    new Support { supportType = Support.SupportTypeEnum.WALL, supportLength = 0.5 } });
                lMember.horizontalMemberPayload.supportColl[0].supportLength = 0.4;
                lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Add(new CriticalConcentratedLoad { load = 3, bearingIndex = 2 });
            }
            string lPath = Path.Combine(m_Folder, "sheets.xls");

            // The space-separated names become the params array of check boxes to clear.
            Export(lReport, lPath, pUnchecked.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));

            HSSFWorkbook lBook = Read(lPath);
            Assert.Equal(pSheets.Split('|'), SheetNames(lBook));
            if (pReport == "longBearing")
            {
                Dictionary<string, List<string>> lB2 = Tables(lBook.GetSheet("B2 HCS - Send to test"));
                Assert.Equal("3", Row(lB2["GenericAPIScriptTables.CriticalConcentratedLoadResults"], "?Load"));
                Assert.Equal("False", Row(Tables(lBook.GetSheetAt(0))["GenericAPIScriptTables.HorizontalMemberPayloadDTOInputTable"], "HasLongBearing"));
            }
        }

        [Fact]
        public void Xls_Cancel_WritesNothing()
        {
            string lPath = Path.Combine(m_Folder, "cancel.xls");

            WhileUserAnswers(lForm =>
            {
                // The path is typed before Cancel is pressed, so a written file would show up at
                // lPath.
                Find<TextBox>(lForm, "txtFullPath").Text = lPath;
                Find<Button>(lForm, "btnCancel").PerformClick();
            }, () => new SendToGAPI().xlsExport(Protobuf(Beam())));

            Assert.False(File.Exists(lPath));
            Assert.Empty(m_Messages);
        }

        #region Reports

        private static ReportDescriptionHeader Beam()
        {
            // One criteria object is shared by all five deflection criteria of the member.
            DeflectionCriteria lCriteria = new DeflectionCriteria { dMaxDeflection = 0.02f, dFixDeflectionRatio = 480 };
            MemberPayload lMember = new MemberPayload
            {
                product = new Product { plies = 2, materialID = 1234 },
                memberDescription = "B1",
                connectionsInput = new AlveRen.ConnectionInput(),
                horizontalMemberPayload = new HorizontalMemberPayloadDTO
                {
                    length = 3.5,
                    floorPerformance = new FloorPerformance(),
                    horizontalBracingDetails = new HorizontalMemberPayloadDTO.HorizontalBracingDetails(),
                    deflectionCriteriaHorizontalMember = new HorizontalMemberPayloadDTO.DeflectionCriteriaHorizontalMember
                    {
                        spanLiveLoadDeflection = lCriteria, cantileverLiveLoadDeflection = lCriteria, spanTotalLoadDeflection = lCriteria,
                        cantileverTotalLoadDeflection = lCriteria, spanTotalLoadDeflection2ndPlane = lCriteria
                    },
                    supportColl = { new Support { supportType = Support.SupportTypeEnum.WALL, supportLength = 0.1 } }
                },
                loadColl = { Load(1.1f) }
            };
            // The numbers agree with each other: a design moment of 12.5 against a control of 20
            // is 62.5 %, and a shear of 7 against 15 is 46.7 %. The single critical load is 4.25
            // of an allowed 9.5.
            Solution lSolution = new Solution
            {
                horizontalSpanningSolution = new HorizontalSpanningSolution
                {
                    positiveMoment = new Moment { controlMoment = 20, designMoment = 12.5f, percentAllowable = 62.5f },
                    endShear = new Shear { controlShear = 15, designShear = 7, percentAllowable = 46.7f },
                    criticalConcentratedLoadColl = { new CriticalConcentratedLoad { load = 4.25f, allowed = 9.5f, loadDurationFactor = 115, pass = true } }
                },
                noteColl = { new Note { strText = StringUtil.GetByteArrayFromString("Bearing ok") } },
                controlNoteColl = { StringUtil.GetByteArrayFromString("Check supports") }
            };
            // Report wraps the folder and solution in the header and in a single report detail.
            return Report(new AnalysisProblems.Folder { memberPayloadColl = { lMember } }, lSolution);
        }

        private static ReportDescriptionHeader Column()
        {
            MemberPayload lMember = new MemberPayload
            {
                product = new Product { plies = 1 },
                verticalMemberPayload = new VerticalMemberPayloadDTO
                {
                    length = 2.4,
                    bracingDetail = new VerticalMemberPayloadDTO.VerticalBracingDetails(),
                    spanTotalLoadDeflection = new DeflectionCriteria()
                },
                loadColl = { Load(5) }
            };
            ColumnSolution lColumn = new ColumnSolution();
            // Every ColumnSolution property of type AnalysisResultDO gets design 0.5 and control 1
            // through reflection, so none of these results is left null.
            foreach (var lProperty in typeof(ColumnSolution).GetProperties().Where(p => p.PropertyType == typeof(AnalysisResultDO)))
            {
                lProperty.SetValue(lColumn, new AnalysisResultDO { designValue = 0.5, controlValue = 1 }, null);
            }
            // The column also carries a horizontal solution with one critical load, yet the
            // expected sheet is the vertical one only.
            Solution lSolution = new Solution { columnSolution = lColumn, horizontalSpanningSolution = new HorizontalSpanningSolution() };
            lSolution.horizontalSpanningSolution.criticalConcentratedLoadColl.Add(new CriticalConcentratedLoad { load = 1 });
            return Report(new AnalysisProblems.Folder { memberPayloadColl = { lMember } }, lSolution);
        }

        private static ReportDescriptionHeader Floor()
        {
            FloorPayload lFloor = new FloorPayload
            {
                memberColl =
                {
                    new FloorMember
                    {
                        conversionPoint = new Position(),
                        containerGUID = StringUtil.GetByteArrayFromString("C1"),
                        memberPayload = new MemberPayload
                        {
                            product = new Product(),
                            horizontalMemberPayload = new HorizontalMemberPayloadDTO { supportColl = { new Support() } },
                            loadColl = { Load(1.1f) }
                        }
                    }
                },
                containerColl =
                {
                    new FloorContainer
                    {
                        // "C1" matches the member's containerGUID and the recommendation's GUID,
                        // tying the three together.
                        GUID = StringUtil.GetByteArrayFromString("C1"),
                        edgesColl = { new Position(), new Position { pos_X = 3.5f } },
                        floorPerformance = new FloorPerformance()
                    }
                }
            };
            FloorSolution lFloorSolution = new FloorSolution
            {
                floorDeflColl = { new FloorDeflection { deflection = 0.004 } },
                nodalDisplColl = { new FloorDeflection { deflection = 0.003 } },
                recommendationColl =
                {
                    new FloorRecommendation
                    {
                        type = FloorRecommendationType.RT_Sheating,
                        GUID = StringUtil.GetByteArrayFromString("C1"),
                        recommendedSheating = new FloorSheating { GUID = StringUtil.GetByteArrayFromString("S2") }
                    }
                }
            };
            return Report(new AnalysisProblems.Folder { floorPayload = lFloor }, new Solution { floorSolution = lFloorSolution });
        }

        private static GenericLoad Load(float pValue)
        {
            // The load ends at 3.5, the beam's length, with value pValue at both its start and its
            // end.
            return new GenericLoad { load = new Load { end = 3.5, loadComponentColl = { new LoadComponent { startValue = pValue, endValue = pValue } } } };
        }

        private static ReportDescriptionHeader Report(AnalysisProblems.Folder pFolder, Solution pSolution)
        {
            return new ReportDescriptionHeader
            {
                payloadHeader = new PayloadHeader { analysisProblem = new AnalysisProblems { folderColl = { pFolder } } },
                reportDetailColl = { new ReportDetails { solutionHeader = new SolutionHeader { solutionColl = { pSolution } } } }
            };
        }

        private static Stream Protobuf(ReportDescriptionHeader pReport)
        {
            MemoryStream lStream = new MemoryStream();
            Serializer.Serialize(lStream, pReport);
            // The stream is rewound so that the export reads the message from its start.
            lStream.Position = 0;
            return lStream;
        }

        #endregion Reports

        #region The user

        /// <summary>
        /// Runs xlsExport; in the dialog the user types the path, clears the named check boxes and presses OK.
        /// </summary>
        private void Export(ReportDescriptionHeader pReport, string pPath, params string[] pUnchecked)
        {
            WhileUserAnswers(lForm =>
            {
                // The dialog is filled in the order a user would: the path first, then the named
                // boxes are cleared, then OK is pressed.
                Find<TextBox>(lForm, "txtFullPath").Text = pPath;
                foreach (string lName in pUnchecked) Find<CheckBox>(lForm, lName).Checked = false;
                Find<Button>(lForm, "btnOK").PerformClick();
            }, () => new SendToGAPI().xlsExport(Protobuf(pReport)));
        }

        /// <summary>
        /// Runs pJob while a timer on this thread plays the user: pAnswer handles the selection
        /// dialog, and each other window (a message box, whose text Mono draws) has its caption noted
        /// in m_Messages and is closed with its button.
        /// </summary>
        private void WhileUserAnswers(Action<Form> pAnswer, Action pJob)
        {
            // This is a WinForms timer: it ticks every 50 ms through this thread's message loop,
            // so it fires only while pJob is showing a modal window. Leaving the using block
            // disposes it and stops further ticks.
            using (Timer lTimer = new Timer { Interval = 50 })
            {
                lTimer.Tick += delegate
                {
                    // The list is a snapshot, because clicking a button closes a form and changes
                    // Application.OpenForms while it is being walked.
                    foreach (Form lForm in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (lForm is SelectionForm)
                        {
                            pAnswer(lForm);
                            // The selection dialog is answered but not counted in m_Messages.
                            continue;
                        }
                        m_Messages.Add(lForm.Text);
                        // The window's first button is clicked, which for a message box closes it.
                        lForm.Controls.OfType<Button>().First().PerformClick();
                    }
                };
                lTimer.Start();
                pJob();
            }
        }

        private static T Find<T>(Form pForm, string pName) where T : Control
        {
            // The search covers nested controls, and Single throws when the name is missing or
            // appears twice.
            return (T)pForm.Controls.Find(pName, true).Single();
        }

        #endregion The user

        #region The workbook

        private static HSSFWorkbook Read(string pPath)
        {
            // The file is opened read-only and closed as soon as HSSFWorkbook has loaded it.
            using (FileStream lStream = new FileStream(pPath, FileMode.Open, FileAccess.Read))
            {
                return new HSSFWorkbook(lStream);
            }
        }

        private static string[] SheetNames(HSSFWorkbook pBook)
        {
            // Sheet names are returned in workbook order, which is the order the tests compare
            // against.
            return Enumerable.Range(0, pBook.NumberOfSheets).Select(pBook.GetSheetName).ToArray();
        }

        /// <summary>
        /// The tables of a sheet by name: each as its rows' cells from column B, tag row first.
        /// </summary>
        private static Dictionary<string, List<string>> Tables(ISheet pSheet)
        {
            Dictionary<string, List<string>> lTables = new Dictionary<string, List<string>>();
            List<string> lTable = null;
            // For each row, its cells from column B are joined with tabs. A line that starts with
            // the tag marker and a tab opens a new table keyed by its second cell. Every non-empty
            // line, that tag line included, goes into the current table, and blank separator rows
            // are dropped.
            for (int r = 0; r <= pSheet.LastRowNum; r++)
            {
                IRow lRow = pSheet.GetRow(r);
                string lLine = lRow == null ? "" : string.Join("\t", lRow.Cells.Where(c => c.ColumnIndex > 0).Select(c => c.ToString()));
                if (lLine.StartsWith("$WelvidexTest$\t")) lTables.Add(lLine.Split('\t')[1], lTable = new List<string>());
                if (lLine.Length > 0) lTable.Add(lLine);
            }
            return lTables;
        }

        /// <summary>
        /// The value under (or beside) pKey in the table's first record.
        /// </summary>
        private static string Row(List<string> pTable, string pKey)
        {
            string[] lHeader = pTable[1].Split('\t');
            if (lHeader[0] == "Name") return pTable.Skip(2).Select(l => l.Split('\t')).Single(l => l[0] == pKey)[1];
            return pTable[2].Split('\t')[Array.IndexOf(lHeader, pKey)];
        }

        #endregion The workbook
    }
}
