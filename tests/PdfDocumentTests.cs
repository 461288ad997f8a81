using System;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Xml;
using DordeRo;
using DordeRo.Pdf;
using DordeRo.Pdf.Plumbing;
using Xunit;
using Sharp = PdfSharp.Pdf;

namespace BackEnd.Tests
{
    /// <summary>
    /// PdfDocument as a library user calls it, on PDFs written here with PDFsharp, under the
    /// default free licence.
    /// </summary>
    [Collection("DordeRo")]
    public class PdfDocumentTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own folder and its own
        /// freshly written PDF, and Dispose removes both.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "PdfDocumentTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_Pdf;

        /// <summary>Writes a two-page PDF with a Title and an outline item whose action opens a URI.</summary>
        public PdfDocumentTests()
        {
            Directory.CreateDirectory(m_Folder);
            m_Pdf = Path.Combine(m_Folder, "two.pdf");
            var lPdf = new Sharp.PdfDocument();
            lPdf.AddPage();
            lPdf.AddPage();
            lPdf.Info.Title = "Beam report";
            var lAction = new Sharp.PdfDictionary(lPdf);
            lAction.Elements.SetName("/S", "/URI");
            lAction.Elements.SetString("/URI", "http://example.com/beam");
            // The outline item points at the second page, and its /A entry is replaced by the URI
            // action built above, so Emit and the reader both see an action dictionary with /S
            // /URI.
            lPdf.Outlines.Add("Chapter", lPdf.Pages[1]).Elements["/A"] = lAction;
            lPdf.Save(m_Pdf);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        /// <summary>
        /// Expected texts come from the library's own resources, so these assertions follow any
        /// rewording or translation of the messages.
        /// </summary>
        private static string Message(string pName)
        {
            return new ResourceManager("DordeRo.Properties.Resources", typeof(PdfDocument).Assembly).GetString(pName);
        }

        [Fact]
        public void Open_ReadsPagesInfoAndThatItIsNotEncrypted()
        {
            using (var lDocument = new PdfDocument(m_Pdf))
            {
                lDocument.Open();

                PdfPages lPages = ((Catalog)lDocument.Catalog).Pages;
                Assert.Equal(2, lPages.PageCount);
                Assert.Equal(2, lPages.Kids.Count);
                // Kids keeps the page objects as indirect references rather than resolved
                // dictionaries.
                Assert.IsType<PdfReference>(lPages.Kids[0]);
                Assert.Equal("Beam report", lDocument.Info["Title"]);
                // A missing Info key reads as null rather than throwing.
                Assert.Null(lDocument.Info["Subject"]);
                Assert.Equal(EncryptionAlgorithm.None, lDocument.EncryptionAlgorithm);
                Assert.Equal(AccessPermissions.All, lDocument.Permissions);
                Assert.Equal(AuthenticationModeType.None, lDocument.AuthenticationMode);
                Assert.False(lDocument.IsModified);
            }
        }

        [Fact]
        public void Emit_WritesPagesOutlineActionAndInfo()
        {
            using (var lDocument = new PdfDocument(m_Pdf))
            {
                lDocument.Open();
                var lText = new StringBuilder();
                using (XmlWriter lWriter = XmlWriter.Create(lText))
                {
                    // Emit is non-public, so it is reached by reflection. The writer is disposed
                    // before the text is read so that everything is flushed.
                    typeof(PdfDocument).GetMethod("Emit", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(lDocument, new object[] { lWriter });
                }
                var lXml = new XmlDocument();
                lXml.LoadXml(lText.ToString());

                Assert.Equal("2", lXml.SelectSingleNode("/PdfDocument/Catalog/Pages/@PageCount").Value);
                XmlNodeList lPages = lXml.SelectNodes("/PdfDocument/Catalog/Pages/Page/@Reference");
                Assert.Equal(2, lPages.Count);
                // PDFsharp writes these pages with generation 0, so each reference reads as "n 0
                // R".
                Assert.Matches(@"^\d+ 0 R$", lPages[1].Value);
                Assert.NotEqual(lPages[0].Value, lPages[1].Value);
                XmlNode lItem = lXml.SelectSingleNode("/PdfDocument/Catalog/Outlines/OutlineItem[@Title='Chapter']");
                Assert.Equal("http://example.com/beam", lItem.SelectSingleNode("Action[@S='URI']/@URI").Value);
                Assert.Equal("Beam report", lXml.SelectSingleNode("/PdfDocument/Info/@Title").Value);
                Assert.Equal("None", lXml.SelectSingleNode("/PdfDocument/@EncryptionAlgorithm").Value);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Save_WithPasswordsAndAPermissionTaken_OpensOnlyWithAPasswordAndReportsIt(bool pOptimized)
        {
            using (var lDocument = new PdfDocument(m_Pdf))
            {
                lDocument.Open();
                lDocument.OwnerPassword = "boss";
                lDocument.UserPassword = "reader";
                // Only the ModifyContents bit is cleared; the reopened file must report every
                // other permission still set.
                lDocument.Permissions &= ~AccessPermissions.ModifyContents;
                lDocument.EncryptionAlgorithm = EncryptionAlgorithm.AesWith256Bits;
                if (pOptimized)
                {
                    lDocument.SaveOptimized();
                }
                else
                {
                    lDocument.Save();
                }
                // Either save path clears the modified flag.
                Assert.False(lDocument.IsModified);
            }

            // The second constructor argument acts as the owner password, which gives Owner mode.
            using (var lDocument = new PdfDocument(m_Pdf, "boss"))
            {
                lDocument.Open();
                Assert.Equal(2, lDocument.Catalog.Pages.PageCount);
                Assert.Equal("Beam report", lDocument.Info["Title"]);
                Assert.Equal(EncryptionAlgorithm.AesWith256Bits, lDocument.EncryptionAlgorithm);
                Assert.Equal(AccessPermissions.All & ~AccessPermissions.ModifyContents, lDocument.Permissions);
                Assert.Equal(AuthenticationModeType.Owner, lDocument.AuthenticationMode);
            }
            // A user password set through the property gives User mode instead.
            using (var lDocument = new PdfDocument(m_Pdf) { UserPassword = "reader" })
            {
                lDocument.Open();
                Assert.Equal(AuthenticationModeType.User, lDocument.AuthenticationMode);
            }
            // A wrong password and no password are both refused, and a refused Open leaves the
            // document unloaded.
            foreach (string lPassword in new[] { "wrong", null })
            {
                using (var lDocument = new PdfDocument(m_Pdf, lPassword))
                {
                    Assert.Throws<InvalidOperationException>(() => lDocument.Open());
                    Assert.False(lDocument.IsLoaded);
                }
            }
        }

        [Fact]
        public void DecodeAllStreamsAndAppend_RefuseUnderTheFreeLicence_BeforeLookingAtTheDocument()
        {
            using (var lOpen = new PdfDocument(m_Pdf))
            using (var lClosed = new PdfDocument())
            {
                lOpen.Open();
                foreach (PdfDocument lDocument in new[] { lOpen, lClosed })
                {
                    // The same licence message comes back whether or not the document was opened,
                    // so the licence is checked before the document's state.
                    Assert.Equal(Message("LicenseViolation"), Assert.Throws<InvalidOperationException>(() => lDocument.DecodeAllStreams()).Message);
                    // A null argument still yields the licence message, so the argument is not
                    // examined first.
                    Assert.Equal(Message("LicenseViolation"), Assert.Throws<InvalidOperationException>(() => lDocument.Append(null)).Message);
                }
                // A refused call leaves the opened document unmodified.
                Assert.False(lOpen.IsModified);
            }
        }

        [Fact]
        public void Dirty_OnlyOnAChange_AndPasswordsOnlyAfterLoading()
        {
            using (var lDocument = new PdfDocument(m_Pdf))
            {
                // Passwords set before loading do not mark the document changed.
                lDocument.UserPassword = "before";
                lDocument.OwnerPassword = "before";
                Assert.False(lDocument.IsModified);
                lDocument.Open();

                // Assigning a value equal to the current one is not a change.
                lDocument.Permissions = lDocument.Permissions;
                lDocument.EncryptionAlgorithm = lDocument.EncryptionAlgorithm;
                lDocument.OwnerPassword = "before";
                Assert.False(lDocument.IsModified);

                // Only a different value marks the document modified.
                lDocument.UserPassword = "after";
                Assert.True(lDocument.IsModified);
            }
        }

        [Fact]
        public void Save_WritesAnItemEdit_ThoughNothingMarkedTheDocumentChanged()
        {
            using (var lDocument = new PdfDocument(m_Pdf))
            {
                lDocument.Open();
                ((PdfNumber)MediaBox(lDocument)[2]).Value = 300;
                // Editing an item in place leaves IsModified false, yet the Save below still
                // writes the new value.
                Assert.False(lDocument.IsModified);
                lDocument.Save();
            }

            using (var lDocument = new PdfDocument(m_Pdf))
            {
                lDocument.Open();
                Assert.Equal(300, ((PdfNumber)MediaBox(lDocument)[2]).Value);
            }
        }

        private static PdfArray MediaBox(PdfDocument pDocument)
        {
            // Kids[0] is a reference, and GetIndirectionItem resolves it to the page dictionary.
            // In MediaBox, entry 2 is the upper-right x.
            PdfItem lPage = ((Catalog)pDocument.Catalog).Pages.Kids[0];
            return (PdfArray)((PdfDictionary)PdfItem.GetIndirectionItem(lPage))["MediaBox"];
        }

        /// <summary>
        /// Writes by hand a PDF whose root Pages node holds MediaBox, CropBox, Rotate and Resources
        /// for its two pages, and whose catalog has a PrintPageRange.
        /// </summary>
        private string WriteInheritingPdf()
        {
            // Each object's number is its array index plus one, so the "2 0 R" to "4 0 R"
            // references match this order.
            string[] lObjects = {
                "<< /Type /Catalog /Pages 2 0 R /ViewerPreferences << /PrintPageRange [1 2 4 5] >> >>",
                "<< /Type /Pages /Kids [3 0 R 4 0 R] /Count 2 /MediaBox [0 0 300 400] /CropBox [10 20 290 380] /Rotate 90 /Resources << /ProcSet [/PDF] >> >>",
                "<< /Type /Page /Parent 2 0 R >>",
                "<< /Type /Page /Parent 2 0 R >>" };
            var lText = new StringBuilder("%PDF-1.4\n");
            var lOffsets = new StringBuilder();
            for (int i = 0; i < lObjects.Length; i++)
            {
                // The offset is taken before the object is appended, so it points at "n 0 obj".
                // Each entry is exactly 20 bytes: 10 digits, space, 5 digits, space, 'n', space,
                // newline.
                lOffsets.AppendFormat("{0:D10} 00000 n \n", lText.Length);
                lText.AppendFormat("{0} 0 obj\n{1}\nendobj\n", i + 1, lObjects[i]);
            }
            // Size is 5, the four objects plus free entry 0. The arguments are evaluated before
            // AppendFormat writes anything, so startxref holds the offset where "xref" begins.
            lText.AppendFormat("xref\n0 {0}\n0000000000 65535 f \n{1}trailer\n<< /Size {0} /Root 1 0 R >>\nstartxref\n{2}\n%%EOF\n",
                lObjects.Length + 1, lOffsets, lText.Length);
            string lPath = Path.Combine(m_Folder, "inheriting.pdf");
            // ASCII keeps one byte per character, so the StringBuilder lengths used above are byte
            // offsets.
            File.WriteAllText(lPath, lText.ToString(), Encoding.ASCII);
            return lPath;
        }

        /// <summary>
        /// This reads non-public instance properties only.
        /// </summary>
        private static object Internal(object pObject, string pProperty)
        {
            return pObject.GetType().GetProperty(pProperty, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pObject);
        }

        [Fact]
        public void PagesNode_GivesItsOwnMediaBoxCropBoxRotateAndResources()
        {
            using (var lDocument = new PdfDocument(WriteInheritingPdf()))
            {
                lDocument.Open();
                PdfPages lRoot = ((Catalog)lDocument.Catalog).Pages;

                // The root node's own values come back: MediaBox [0 0 300 400] gives Right 300,
                // and CropBox [10 20 290 380] gives Bottom 20.
                Assert.Equal(300, ((PdfRectangle)Internal(lRoot, "MediaBox")).Right);
                Assert.Equal(20, ((PdfRectangle)Internal(lRoot, "CropBox")).Bottom);
                Assert.Equal(90, Internal(lRoot, "Rotate"));
                Assert.True(((PdfDictionary)Internal(lRoot, "Resources")).ContainsKey("ProcSet"));
            }
        }

        [Fact]
        public void PageRange_FromAPdfArray_TakesEveryEntry()
        {
            using (var lDocument = new PdfDocument(WriteInheritingPdf()))
            {
                lDocument.Open();
                var lPreferences = (PdfDictionary)PdfItem.GetIndirectionItem(lDocument.Trailer["ViewerPreferences"]);
                // The PageRange constructor taking a PdfArray is non-public, so it is built by
                // reflection.
                var lRange = (PageRange)Activator.CreateInstance(typeof(PageRange), BindingFlags.Instance | BindingFlags.NonPublic,
                    null, new object[] { lPreferences["PrintPageRange"] }, null);

                Assert.Equal(new[] { 1, 2, 4, 5 }, lRange.ToArray());
            }
        }

        [Fact]
        public void PageRangeCurrent_IsThePageTheOpenActionNames_ElseTheFirst()
        {
            string lOpensAtTwo = Path.Combine(m_Folder, "opens-at-two.pdf");
            // PDFsharp reopens the file in Modify mode to add an /OpenAction naming the second
            // page with /Fit.
            Sharp.PdfDocument lPdf = PdfSharp.Pdf.IO.PdfReader.Open(m_Pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Modify);
            lPdf.Internals.Catalog.Elements["/OpenAction"] = new Sharp.PdfArray(lPdf, lPdf.Pages[1].Reference, new Sharp.PdfName("/Fit"));
            lPdf.Save(lOpensAtTwo);

            foreach (string lPath in new[] { m_Pdf, lOpensAtTwo })
            {
                using (var lDocument = new PdfDocument(lPath))
                {
                    lDocument.Open();
                    // Without an OpenAction the current page is 1; with one it is 2.
                    Assert.Equal(new[] { lPath == m_Pdf ? 1 : 2 }, new PageRange(lDocument, PageRanges.Current).ToArray());
                }
            }
        }

        [Fact]
        public void StreamSource_OpensFromItsCopy_AndNotAgainAfterClose()
        {
            // A stream source is copied to a file, and Path names that copy.
            var lDocument = new PdfDocument(new MemoryStream(File.ReadAllBytes(m_Pdf)));
            lDocument.Open();
            Assert.Equal(2, lDocument.Catalog.Pages.PageCount);
            string lCopy = lDocument.Path;
            Assert.True(File.Exists(lCopy));

            lDocument.Close();
            // A second Close does not throw.
            lDocument.Close();
            Assert.False(lDocument.IsLoaded);
            Assert.Equal(Message("DontUseNativeDocumentAfterClose"), Assert.Throws<InvalidOperationException>(() => lDocument.Open()).Message);
            Assert.Equal(Message("DocumentMustBeOpen"), Assert.Throws<InvalidOperationException>(() => lDocument.Info).Message);
            // Dispose deletes the copy, which Close alone left in place.
            lDocument.Dispose();
            Assert.False(File.Exists(lCopy));
        }
    }
}
