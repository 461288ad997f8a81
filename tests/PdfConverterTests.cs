/*
 * Checks the PDF-to-text and PDF-to-image converters end to end on a two-page PDF that the
 * constructor builds with PdfPig in a fresh temporary folder. The tests call the converters the
 * way a library user would: fill SourceFiles, optionally set OutputDirectory and OverwriteMode,
 * call Convert, then read Results. They cover several cases. They check the output files and
 * formats and the refusals under the free licence. They check bad or missing sources, existing
 * outputs, and temporary outputs that are removed when their result is disposed. Messages are
 * compared with the library's own resource strings, so the tests follow the library's wording.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using DordeRo;
using DordeRo.Converters;
using DordeRo.Converters.Plumbing;
using DordeRo.Pdf.Creators;
using DordeRo.Plumbing;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The converters as a library user calls them, on a two-page PDF written here, under the
    /// default free licence.
    /// </summary>
    [Collection("DordeRo")]
    public class PdfConverterTests : IDisposable
    {
        /// <summary>
        /// At 48 characters this text cannot fit on one line of LineLength 20, which is why the
        /// wrap test expects more than one line for this page alone.
        /// </summary>
        private const string cPage1 = "First page with a rather long line of known text";
        private const string cPage2 = "Second page text";

        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own folder, output
        /// folder and freshly written PDF.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "PdfConverterTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_Pdf;
        private readonly string m_Out;

        public PdfConverterTests()
        {
            Directory.CreateDirectory(m_Folder);
            // The output folder is created up front because some tests put a file into it before
            // any converter runs.
            m_Out = Path.Combine(m_Folder, "out");
            Directory.CreateDirectory(m_Out);
            m_Pdf = Path.Combine(m_Folder, "two.pdf");
            // Two A6 pages, each holding one line of 6-point Helvetica at (20, 300); A6 is taller
            // than wide, which the image test relies on.
            var lBuilder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont lFont = lBuilder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (string lText in new[] { cPage1, cPage2 })
            {
                lBuilder.AddPage(PageSize.A6).AddText(lText, 6, new PdfPoint(20, 300), lFont);
            }
            File.WriteAllBytes(m_Pdf, lBuilder.Build());
        }

        public void Dispose()
        {
            // The recursive delete removes the source PDF and every output written under the
            // folder.
            Directory.Delete(m_Folder, true);
        }

        /// <summary>The path the converters write a single output to: OutputDirectory + "\" + name.</summary>
        private string OutputPath(string pExtension)
        {
            return m_Out + "\\two." + pExtension;
        }

        /// <summary>A message of DordeRo's resources.</summary>
        private static string Text(string pName)
        {
            // Reads the named string from the library assembly's own resource table, so the
            // expected messages cannot drift from what the library throws.
            return new ResourceManager("DordeRo.Properties.Resources", typeof(ZenveZaPdf).Assembly).GetString(pName);
        }

        private static ZenveZaPdf Converter(string pKind)
        {
            // The cast gives both branches of the conditional a common type; any value other than
            // "text" yields the image converter.
            return pKind == "text" ? (ZenveZaPdf)new PdfToTextConverter() : new PdfToImageConverter();
        }

        [Fact]
        public void PdfToText_WritesBothPagesWrappedAtLineLength()
        {
            using (var lConverter = new PdfToTextConverter { OutputDirectory = m_Out, LineLength = 20 })
            {
                lConverter.SourceFiles.Add(m_Pdf);
                lConverter.Convert();

                IConversionResult lResult = lConverter.Results.Single();
                Assert.Equal(ConversionStatus.Success, lResult.Status);
                Assert.Equal(new[] { OutputPath("txt") }, lResult.OutputFiles);
                // Empty lines are dropped so that blank separators, for example between pages, do
                // not affect the join below.
                string[] lLines = File.ReadAllLines(OutputPath("txt")).Where(l => l.Length > 0).ToArray();
                // Rejoining the wrapped lines with single spaces must give both page texts in
                // order, so no word is lost or moved across the page break.
                Assert.Equal(cPage1 + " " + cPage2, string.Join(" ", lLines));
                Assert.All(lLines, l => Assert.InRange(l.Length, 1, 20));
                // Worked number: page 1 (48 characters) needs at least 3 lines of at most 20, and
                // page 2 at least 1, so a correct wrap gives 4 or more.
                Assert.True(lLines.Length > 3);
            }
        }

        [Theory]
        [InlineData(ImageDocumentType.Png, "png")]
        [InlineData(ImageDocumentType.Bmp, "bmp")]
        public void PdfToImage_WritesOneImageAPageInTheAskedFormat(ImageDocumentType pType, string pExtension)
        {
            using (var lConverter = new PdfToImageConverter { OutputDirectory = m_Out, OutputType = pType })
            {
                lConverter.SourceFiles.Add(m_Pdf);
                lConverter.Convert();

                IConversionResult lResult = lConverter.Results.Single();
                Assert.Equal(ConversionStatus.Success, lResult.Status);
                // Only file names are compared, after sorting, so neither the output folder nor
                // the order of OutputFiles matters here.
                Assert.Equal(new[] { "two_page1." + pExtension, "two_page2." + pExtension },
                    lResult.OutputFiles.Select(Path.GetFileName).OrderBy(f => f));
                foreach (string lFile in lResult.OutputFiles)
                {
                    // Disposing each Image releases the file handle GDI+ keeps open, so Dispose
                    // can later delete the folder.
                    using (Image lImage = Image.FromFile(lFile))
                    {
                        Assert.Equal(pType == ImageDocumentType.Png ? ImageFormat.Png : ImageFormat.Bmp, lImage.RawFormat);
                        // The page is A6 portrait, so a rendering with the right orientation is
                        // taller than wide.
                        Assert.True(lImage.Height > lImage.Width);
                    }
                }
            }
        }

        [Fact]
        public void PdfToWordAndHtml_RefusedUnderTheFreeLicence()
        {
            // Precondition: this test is only meaningful while no professional licence is loaded.
            Assert.False(LicenseCollection.Instance.ProfessionalOk());
            Assert.Equal(Text("LicenseViolation"),
                Assert.Throws<LicenseNotFoundException>(() => new PdfToWordConverter()).Message);
            Assert.Equal(Text("LicenseViolation"),
                Assert.Throws<LicenseNotFoundException>(() => new PdfToHtmlConverter()).Message);
        }

        [Fact]
        public void WordPrintProviders_NeedWord()
        {
            Assert.Equal(Text("NeedsWord"),
                Assert.Throws<InvalidOperationException>(() => new WordPerfectPrintProvider()).Message);

            IntPtr lProvider = IntPtr.Zero;
            Assert.Equal(DordeRo.Interop.NativeError.Failed, new WordPrintProvider().CreatePrintProvider(m_Pdf, ref lProvider));
            // On failure the out handle must stay zero, so a caller never receives a half-made
            // provider.
            Assert.Equal(IntPtr.Zero, lProvider);
        }

        [Theory]
        [InlineData("text")]
        [InlineData("image")]
        public void Convert_RefusesNoSourcesAndAMissingSource(string pKind)
        {
            using (ZenveZaPdf lConverter = Converter(pKind))
            {
                Assert.Equal(Text("SourceFilesNotDefined"),
                    Assert.Throws<InvalidOperationException>(() => lConverter.Convert()).Message);
                lConverter.SourceFiles.Add(m_Pdf);
                lConverter.SourceFiles.Add(Path.Combine(m_Folder, "missing.pdf"));
                // The valid file is listed before the missing one, so the empty Results below
                // shows that no source is converted when any source is missing.
                Assert.Throws<FileNotFoundException>(() => lConverter.Convert());
                Assert.Empty(lConverter.Results);
            }
        }

        [Theory]
        [InlineData("text", ExistingOutputFileMode.SignalError)]
        [InlineData("text", ExistingOutputFileMode.Overwrite)]
        [InlineData("image", ExistingOutputFileMode.SignalError)]
        [InlineData("image", ExistingOutputFileMode.Overwrite)]
        public void Convert_ExistingOutput_RefusedOnlyUnderSignalError(string pKind, ExistingOutputFileMode pMode)
        {
            // The text converter checks its output file, the image converter its folder for any file.
            string lExisting = pKind == "text" ? OutputPath("txt") : Path.Combine(m_Out, "other.txt");
            // The marker content "old" shows later whether the file was replaced.
            File.WriteAllText(lExisting, "old");
            using (ZenveZaPdf lConverter = Converter(pKind))
            {
                lConverter.OutputDirectory = m_Out;
                lConverter.OverwriteMode = pMode;
                lConverter.SourceFiles.Add(m_Pdf);

                if (pMode == ExistingOutputFileMode.SignalError)
                {
                    Assert.Equal(Text("FileAlreadyExists"),
                        Assert.Throws<InvalidOperationException>(() => lConverter.Convert()).Message);
                    // The refusal happens before anything is written, so the existing file is
                    // untouched.
                    Assert.Equal("old", File.ReadAllText(lExisting));
                }
                else
                {
                    lConverter.Convert();
                    Assert.Equal(ConversionStatus.Success, lConverter.Results.Single().Status);
                    // Under Overwrite the text converter replaces its own output file, while the
                    // image converter leaves the unrelated file in the folder alone.
                    Assert.Equal(pKind == "image", File.ReadAllText(lExisting) == "old");
                }
            }
        }

        [Theory]
        [InlineData("text")]
        [InlineData("image")]
        public void Convert_WithoutOutputDirectory_GivesTemporaryOutputsDeletedWithTheResult(string pKind)
        {
            using (ZenveZaPdf lConverter = Converter(pKind))
            {
                lConverter.SourceFiles.Add(m_Pdf);
                lConverter.Convert();

                IConversionResult lResult = lConverter.Results.Single();
                Assert.NotEmpty(lResult.OutputFiles);
                // With no OutputDirectory set, the outputs are placed under the system temporary
                // folder.
                Assert.All(lResult.OutputFiles, f => Assert.StartsWith(Path.GetTempPath(), f));
                Assert.All(lResult.OutputFiles, f => Assert.True(File.Exists(f)));
                // The result owns its temporary outputs; disposing it deletes them.
                lResult.Dispose();
                Assert.All(lResult.OutputFiles, f => Assert.False(File.Exists(f)));
                if (pKind == "image")
                {
                    // The image converter's temporary folder for the page images is removed along
                    // with them.
                    Assert.False(Directory.Exists(Path.GetDirectoryName(lResult.OutputFiles[0])));
                }
            }
        }

        [Theory]
        [InlineData("text")]
        [InlineData("image")]
        public void Convert_SourceThatIsNoPdf_GivesAFailedResultWithoutOutputs(string pKind)
        {
            string lBad = Path.Combine(m_Folder, "bad.pdf");
            File.WriteAllText(lBad, "not a PDF");
            using (ZenveZaPdf lConverter = Converter(pKind))
            {
                lConverter.SourceFiles.Add(lBad);
                lConverter.Convert();

                IConversionResult lResult = lConverter.Results.Single();
                // A source that cannot be parsed is reported as a Failed result with no outputs
                // rather than as an exception from Convert.
                Assert.Equal(ConversionStatus.Failed, lResult.Status);
                Assert.Empty(lResult.OutputFiles);
                lResult.Dispose();
            }
        }
    }
}
