/*
 * Tests DordeRo's text forms and its reporting and licensing. PageRange and PdfDate are parsed and
 * printed, PdfAProblemClass.Compare is run on two problem reports built from XML, and the licence
 * state is checked through CynoLio and LicenseCollection. Tests in the "DordeRo" collection run
 * one at a time, which matters because the licence tests read and add to the shared
 * LicenseCollection.Instance.
 */
using System;
using System.Xml;
using DordeRo;
using DordeRo.Pdf.Plumbing;
using DordeRo.Pdf.Reports;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("DordeRo")]
    public class DordeRoTests
    {
        [Fact]
        public void PageRange_ParsesSortsAndPrintsRuns()
        {
            // Spaces are ignored, the reversed run 9-8 counts as 8-9, and 3 is counted once. That
            // gives 1..4, 7, 8 and 9, seven pages in all, and consecutive pages are printed as
            // runs: "1-4,7-9".
            PageRange lRange = PageRange.Parse(" 1- 4, 7,  3, 9-8");

            Assert.Equal(new[] { 1, 2, 3, 4, 7, 8, 9 }, lRange.ToArray());
            Assert.Equal(7, lRange.Count);
            Assert.Equal("1-4,7-9", lRange.ToString());

            // The reversed span 5-2 becomes 2..5, and since it has no gaps First and Last can both
            // be read.
            PageRange lSpan = PageRange.Parse("5-2");
            Assert.Equal(2, lSpan.First);
            Assert.Equal(5, lSpan.Last);
        }

        /// <summary>
        /// Empty entries between commas are skipped. A page 0 anywhere, non-numeric text or empty
        /// text makes the whole parse fail, and every failure of TryParse matches Parse throwing
        /// InvalidOperationException.
        /// </summary>
        [Theory]
        [InlineData("1, 3 -5", "1,3-5")]
        [InlineData("6-4,1", "1,4-6")]
        [InlineData("1,,3", "1,3")]
        [InlineData("0,5", null)]
        [InlineData("5,0", null)]
        [InlineData("0-3", null)]
        [InlineData("3-0", null)]
        [InlineData("abc", null)]
        [InlineData("", null)]
        public void PageRange_TryParse_AcceptsOnlyPagesFromOne(string pText, string pExpected)
        {
            PageRange lRange;
            bool lParsed = PageRange.TryParse(pText, out lRange);

            Assert.Equal(pExpected != null, lParsed);
            if (lParsed)
            {
                Assert.Equal(pExpected, lRange.ToString());
            }
            else
            {
                Assert.Throws<InvalidOperationException>(() => PageRange.Parse(pText));
            }
        }

        [Fact]
        public void PageRange_FirstAndLast_RefuseARangeWithGaps()
        {
            // This gives pages 1, 2, 3 and 5, and the gap at 4 makes First and Last throw instead
            // of returning 1 and 5.
            PageRange lRange = PageRange.Parse("1-3,5");

            Assert.Throws<InvalidOperationException>(() => lRange.First);
            Assert.Throws<InvalidOperationException>(() => lRange.Last);
        }

        [Fact]
        public void PdfDate_ParsesAndWritesPdfAndXmpForms()
        {
            // The offset "+05'30'" means five hours thirty minutes. ToString gives back the PDF
            // form, and ToStringXmp gives the ISO 8601 form with a colon in the offset.
            PdfDate lDate = PdfDate.Parse("D:20200131123456+05'30'");

            Assert.Equal(new DateTime(2020, 1, 31, 12, 34, 56), lDate.DateTime);
            Assert.Equal(new TimeSpan(5, 30, 0), lDate.UtcOffset);
            Assert.Equal("D:20200131123456+05'30'", lDate.ToString());
            Assert.Equal("2020-01-31T12:34:56+05:30", lDate.ToStringXmp());
            // A date with no time part has no offset, and reading UtcOffset throws rather than
            // returning zero.
            Assert.Throws<InvalidOperationException>(() => PdfDate.Parse("D:20200131").UtcOffset);
            Assert.Equal(new TimeSpan(-5, 0, 0), PdfDate.Parse("D:20200131123456-05").UtcOffset);
            // An offset of hours only, with or without a trailing apostrophe, is read with zero
            // minutes.
            Assert.Equal(new TimeSpan(5, 0, 0), PdfDate.Parse("D:20200131123456+05'").UtcOffset);
        }

        [Fact]
        public void PdfDate_DateTime_RefusesAUtcValueOnly()
        {
            var lDate = new PdfDate();

            // Only DateTimeKind.Utc is refused; a value of unspecified kind is stored and read
            // back unchanged.
            Assert.Throws<InvalidOperationException>(() => lDate.DateTime = new DateTime(2020, 1, 31, 0, 0, 0, DateTimeKind.Utc));
            lDate.DateTime = new DateTime(2020, 1, 31);
            Assert.Equal(new DateTime(2020, 1, 31), lDate.DateTime);
        }

        /// <summary>
        /// The sign applies to both parts. "-05'30'" gives -5 h -30 min, and "-00'30'" keeps its
        /// minus even though the hours are zero, giving -30 min printed as "-00:30". "Z" is a zero
        /// offset and is printed as Z.
        /// </summary>
        [Theory]
        [InlineData("Z", 0, 0, "Z")]
        [InlineData("-05'30'", -5, -30, "-05:30")]
        [InlineData("-00'30'", 0, -30, "-00:30")]
        public void PdfDate_UtcOffset_TakesTheSignForHoursAndMinutes(string pDelta, int pHours, int pMinutes, string pXmpDelta)
        {
            PdfDate lDate = PdfDate.Parse("D:20200131123456" + pDelta);

            Assert.Equal(new TimeSpan(pHours, pMinutes, 0), lDate.UtcOffset);
            Assert.Equal("2020-01-31T12:34:56" + pXmpDelta, lDate.ToStringXmp());
        }

        /// <summary>
        /// In order, the refused texts are a year only, month 13, 30 February, 29 February in the
        /// non-leap year 2021, hour 25, and empty text.
        /// </summary>
        [Theory]
        [InlineData("D:2020")]
        [InlineData("D:20201301")]
        [InlineData("D:20200230")]
        [InlineData("D:20210229123456")]
        [InlineData("D:20200131250000")]
        [InlineData("")]
        public void PdfDate_RefusesBadDates(string pText)
        {
            PdfDate lDate;

            Assert.False(PdfDate.TryParse(pText, out lDate));
            Assert.Throws<InvalidOperationException>(() => PdfDate.Parse(pText));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void PdfAProblemClass_Compare_ListsUnmatchedProblems(bool pShowWarnings)
        {
            // Each report's first problem matches the other's. They share section, standard and
            // clauses, once spaces around the commas are ignored, and differ only in page and
            // text, so neither is listed. The other problems are unmatched.
            PdfAProblemClass lFirst = Report(
                "<p severity='error' section='Fonts' standard='PDF/A-1b' clause=' 6.3.4 ,6.3.5' page='3'>a</p>" +
                "<p severity='warning' section='Metadata' standard='PDF/A-1b' clause='6.7.2' offset='120'/>" +
                "<p severity='error' section='Color' standard='PDF/A-1b' clause='6.2.2'/>");
            PdfAProblemClass lSecond = Report(
                "<p severity='error' section='Fonts' standard='PDF/A-1b' clause='6.3.4, 6.3.5' page='9'>b</p>" +
                "<p severity='warning' section='Trans' standard='PDF/A-1b' clause='6.4'/>" +
                "<p severity='error' section='Links' standard='PDF/A-1b' clause='6.6.1' traversalPath='/Root'/>");

            string lNl = Environment.NewLine;
            // Each line holds four spaces, the section twice, standard and severity, the clause,
            // an optional location, the report it came from, and a bracketed detail. A problem
            // with no detail ends in a space before the newline. The warning is listed only when
            // pShowWarnings is true, and the first report's problems come before the second's.
            string lExpected =
                (pShowWarnings ? "    Metadata Metadata (PDF/A-1b warning : 6.7.2) at offset=120 in 1st report [offset=120]" + lNl : "") +
                "    Color Color (PDF/A-1b error : 6.2.2) in 1st report " + lNl +
                "    Links Links (PDF/A-1b error : 6.6.1) in 2nd report [path /Root]" + lNl;
            Assert.Equal(lExpected, lFirst.Compare(lSecond, pShowWarnings));
        }

        private static PdfAProblemClass Report(string pProblems)
        {
            var lXml = new XmlDocument();
            // The fragments are wrapped in one root element so that LoadXml gets a single document
            // element; each child then becomes one problem.
            lXml.LoadXml("<report>" + pProblems + "</report>");
            var lReport = new PdfAProblemClass();
            foreach (XmlNode lNode in lXml.DocumentElement.ChildNodes)
            {
                lReport.AddProblem(lNode);
            }
            return lReport;
        }

        [Fact]
        public void LicenseCollection_DefaultFreeLicence_AllowsOnlyTheFreeTier()
        {
            LicenseCollection lLicenses = CynoLio.LicenseCollection;

            // With no licence imported, only FreeOk holds. Allows accepts a flag set that includes
            // PdfFree even with PdfTools in it, and refuses one made of PdfToWord and PdfTools.
            Assert.True(lLicenses.FreeOk());
            Assert.True(lLicenses.Allows(LicensePermissions.PdfFree | LicensePermissions.PdfTools));
            Assert.False(lLicenses.Allows(LicensePermissions.PdfToWord | LicensePermissions.PdfTools));
            Assert.False(lLicenses.ProfessionalOk());
            Assert.False(lLicenses.ToolsOk());
            Assert.False(lLicenses.DistributionOk());
        }

        [Fact]
        public void License_Import_GrantsTheFreeTierWhateverTheCode_AndRefusesARepeat()
        {
            // The Guid makes the name unique per run, because the import is added to the
            // process-wide LicenseCollection.Instance and a second import under the same name
            // throws.
            string lName = "Tester " + Guid.NewGuid();
            License lLicense = License.Import(lName, "tester@example.com", "Test Org", "ANY-CODE-1234", "ANY");

            Assert.Equal(LicenseType.Free, lLicense.Type);
            Assert.Equal(LicensePermissions.PdfFree, lLicense.Permissions);
            Assert.Contains(lLicense, LicenseCollection.Instance);
            Assert.False(LicenseCollection.Instance.ToolsOk());
            Assert.Throws<InvalidOperationException>(
                () => License.Import(lName, "tester@example.com", "Test Org", "OTHER-CODE", "ANY"));
        }

        [Fact]
        public void CynoLio_ReportsBuildAndNoOfficeOnThisMachine()
        {
            // The build is "000". The Word and Publisher properties give empty strings and null
            // versions.
            Assert.Equal("000", CynoLio.Build);
            Assert.Equal("", CynoLio.Word);
            Assert.Null(CynoLio.WordVersion);
            Assert.Equal("", CynoLio.Publisher);
            Assert.Null(CynoLio.PublisherVersion);
        }
    }
}
