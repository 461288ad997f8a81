/*
 * Checks the PDF creator against an installation copied into a temporary folder, whose path is
 * registered under the "App Dir" registry value the creator reads. Each test also points
 * XDG_CONFIG_HOME at its own folder so that the creator's settings copy starts fresh. Dispose puts
 * the registry value and the variable back. Both are process-wide, and the "DordeRo" collection
 * keeps these tests from running in parallel with the converter tests. The tests cover version
 * reading, how the status window option reaches the settings Options.xml through PrePrint, and
 * registration written to config.dat. They also cover installation errors, and the temporary PDFs
 * that PrePrint names and Dispose deletes. PrePrint is internal and is reached through reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using DordeRo;
using DordeRo.Pdf;
using DordeRo.Pdf.Creators;
using DordeRo.Pdf.Creators.Plumbing;
using Microsoft.Win32;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The PDF creator on a copy of the stand-in installation (stubs/PdfCreatorInstallation),
    /// registered under "App Dir" as its installer would and removed after; each test has a fresh
    /// user settings folder (XDG_CONFIG_HOME, which Mono's ApplicationData follows).
    /// </summary>
    [Collection("DordeRo")]
    public class PdfCreatorTests : IDisposable
    {
        /// <summary>
        /// The registry path under HKLM where the installer's "App Dir" value lives.
        /// </summary>
        private const string cKey = @"Software\BelsaTra\SolidPDFCreator";
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "PdfCreatorTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_Install;
        private readonly string m_Settings;
        /// <summary>
        /// The field initializer runs before the constructor body changes the variable, so this
        /// captures the caller's original value for Dispose.
        /// </summary>
        private readonly string m_ConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        /// <summary>
        /// The "App Dir" value found before the test, or null if there was none; Dispose restores
        /// it or removes the key.
        /// </summary>
        private readonly object m_AppDir;

        public PdfCreatorTests()
        {
            m_Install = Path.Combine(m_Folder, "install");
            Directory.CreateDirectory(m_Install);
            // Walks up from the test assembly's folder, one parent at a time, until a folder
            // containing stubs/PdfCreatorInstallation is found.
            string lRoot = Path.GetDirectoryName(typeof(PdfCreatorTests).Assembly.Location);
            while (!Directory.Exists(Path.Combine(lRoot, "stubs", "PdfCreatorInstallation")))
            {
                lRoot = Path.GetDirectoryName(lRoot);
            }
            foreach (string lName in new[] { "Options.xml", "config.dat", "SolidPDFCreator.exe" })
            {
                Install(lName, File.ReadAllBytes(Path.Combine(lRoot, "stubs", "PdfCreatorInstallation", lName)));
            }

            // The variable must be set before GetFolderPath on the next line, or the settings path
            // would point at the real user folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_Folder, "config"));
            // The creator's AppDataFolder, written as it writes it.
            m_Settings = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\BelsaTra\SolidPDFCreator";
            using (RegistryKey lKey = Registry.LocalMachine.CreateSubKey(cKey))
            {
                m_AppDir = lKey.GetValue("App Dir");
                // Points the creator at the copied installation for the lifetime of this test.
                lKey.SetValue("App Dir", m_Install);
            }
        }

        public void Dispose()
        {
            if (m_AppDir != null)
            {
                using (RegistryKey lKey = Registry.LocalMachine.CreateSubKey(cKey)) lKey.SetValue("App Dir", m_AppDir);
            }
            else
            {
                // The key did not exist before, so it is deleted, and its parent is removed too if
                // this test left it empty.
                Registry.LocalMachine.DeleteSubKey(cKey, false);
                using (RegistryKey lParent = Registry.LocalMachine.OpenSubKey(@"Software\BelsaTra"))
                {
                    if (lParent.SubKeyCount + lParent.ValueCount == 0) Registry.LocalMachine.DeleteSubKey(@"Software\BelsaTra");
                }
            }
            // Restoring a null value removes the variable again, as it was before the test.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_ConfigHome);
            Directory.Delete(m_Folder, true);
        }

        [Fact]
        public void Creator_ReadsVersionAndBuildOfTheInstalledProgram()
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                Assert.Equal("5", lCreator.Version);
                // Both values come from the installed program copied in the constructor.
                Assert.Equal("7", lCreator.Build);
            }
            Assert.Equal("5.1.7.2", CynoLio.Creator);
        }

        [Fact]
        public void StatusWindow_ReachesTheOptionsFile_WhenPrePrintWritesIt()
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                Assert.Equal(StatusWindowAction.KeepOpen, lCreator.StatusWindow);
                lCreator.StatusWindow = StatusWindowAction.CloseOnCompletion;
                // Setting the property alone does not touch the options file; the value stays "0"
                // until PrePrint runs.
                Assert.Equal("0", CloseProgressDlg());

                PrePrint(lCreator);
                Assert.Equal("1", CloseProgressDlg());
                // PrePrint also writes LaunchViewer as "0", so no viewer is opened on the printed
                // file.
                Assert.Equal("0", Options().SelectSingleNode("//ProgramOptions/LaunchViewer/@Value").Value);
            }
        }

        private string CloseProgressDlg()
        {
            return Options().SelectSingleNode("//ProgramOptions/CloseProgressDlg/@Value").Value;
        }

        [Fact]
        public void Unlock_StoresTheRegistration_AndClearsPackageAndVersion()
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                // An empty organization is accepted; only a null one is refused, as the theory
                // below shows.
                lCreator.Unlock("Ann Lee", "", "ann@example.com", "ABC-123");
            }

            // Registration fields are written as key=value lines under [ProductInformation], and
            // PackageCode and CDVersion are emptied.
            Assert.Equal(
                new[] { "[ProductInformation]", "UserName=Ann Lee", "OrgName=", "UserEmail=ann@example.com", "UserCode=ABC-123", "PackageCode=", "CDVersion=" },
                File.ReadAllLines(m_Settings + @"\config.dat"));
        }

        [Theory]
        [InlineData(null, "Org", "a@b.c", "X1", "name")]
        [InlineData("", "Org", "a@b.c", "X1", "name")]
        [InlineData("Ann", "Org", "", "X1", "email")]
        [InlineData("Ann", "Org", "a@b.c", null, "code")]
        [InlineData("Ann", null, "a@b.c", "X1", "organization")]
        public void Unlock_RefusesAMissingValue(string pName, string pOrganization, string pEmail, string pCode, string pParam)
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                // The ParamName tells which argument was refused: null or empty name, empty email,
                // null code, or null organization.
                Assert.Equal(pParam, Assert.Throws<ArgumentNullException>(() => lCreator.Unlock(pName, pOrganization, pEmail, pCode)).ParamName);
            }
        }

        [Fact]
        public void Unlock_WithoutConfigDat_IsAnInstallationIssue()
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                // Deleted after construction, so the failure comes from Unlock and not from the
                // constructor.
                File.Delete(m_Settings + @"\config.dat");
                Assert.Throws<InvalidOperationException>(() => lCreator.Unlock("Ann", "Org", "a@b.c", "X1"));
            }
        }

        [Theory]
        [InlineData("LaunchViewer")]
        [InlineData("CloseProgressDlg")]
        public void Creator_WithoutAnOptionsElement_IsAnInstallationIssue(string pElement)
        {
            XmlDocument lOptions = new XmlDocument();
            lOptions.LoadXml(File.ReadAllText(Path.Combine(m_Install, "Options.xml")));
            XmlNode lNode = lOptions.SelectSingleNode("//ProgramOptions/" + pElement);
            lNode.ParentNode.RemoveChild(lNode);
            // Written through Install so that both forms of the installation path hold the changed
            // file.
            Install("Options.xml", Encoding.UTF8.GetBytes(lOptions.OuterXml));

            var lError = Assert.Throws<InvalidOperationException>(() => new PdfCreation());
            Assert.Equal("Check that the product has been correctly installed.", lError.Message);
        }

        [Fact]
        public void PdfDocument_OpensThePdfPrintedToTheSilentModePath()
        {
            using (PdfCreation lCreator = new PdfCreation())
            {
                string lPath = PrePrint(lCreator);
                // PrePrint only names the output path; until the file exists, reading PdfDocument
                // throws.
                Assert.Throws<FileNotFoundException>(() => lCreator.PdfDocument);

                File.WriteAllBytes(lPath, OnePagePdf());
                PdfDocument lDocument = lCreator.PdfDocument;

                Assert.True(lDocument.IsLoaded);
                Assert.Equal(1, lDocument.Catalog.Pages.PageCount);
                // The loaded document is cached: a second read returns the same instance.
                Assert.Same(lDocument, lCreator.PdfDocument);
            }
        }

        [Fact]
        public void Dispose_DeletesEveryTemporaryPdf()
        {
            string[] lPaths = new string[2];
            using (PdfCreation lCreator = new PdfCreation())
            {
                for (int i = 0; i < lPaths.Length; i++)
                {
                    lPaths[i] = PrePrint(lCreator);
                    File.WriteAllBytes(lPaths[i], OnePagePdf());
                }
                // Each PrePrint names a new temporary path, so one print cannot overwrite another.
                Assert.NotEqual(lPaths[0], lPaths[1]);
            }

            // Disposing the creator removed both printed files.
            Assert.All(lPaths, p => Assert.False(File.Exists(p)));
        }

        /// <summary>
        /// Writes a file of the installation where the creator looks for it: App Dir + @"\" + name,
        /// which is the file in the folder under MONO_IOMAP and a file of that whole name without it.
        /// </summary>
        private void Install(string pName, byte[] pContent)
        {
            File.WriteAllBytes(Path.Combine(m_Install, pName), pContent);
            // The second write uses a literal backslash, matching how the creator builds the path.
            File.WriteAllBytes(m_Install + @"\" + pName, pContent);
        }

        private XmlDocument Options()
        {
            XmlDocument lOptions = new XmlDocument();
            // Reads the settings copy that the creator writes, not the installed Options.xml.
            lOptions.LoadXml(File.ReadAllText(Path.Combine(m_Settings, "Options.xml")));
            return lOptions;
        }

        /// <summary>
        /// Runs the creator's PrePrint (internal: its print job's part) and returns the silent-mode
        /// path from the options file, where the printer reads it.
        /// </summary>
        private string PrePrint(PdfCreator pCreator)
        {
            // PrePrint takes no parameters, hence the null argument array.
            typeof(PdfCreator).GetMethod("PrePrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pCreator, null);
            return Options().SelectSingleNode("//HidedSection/SilentMode/@Value").Value;
        }

        private static byte[] OnePagePdf()
        {
            // Objects 1 to 3: the catalog points to the page tree, which holds one 200 by 200
            // page.
            string[] lObjects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] >>"
            };
            StringBuilder lPdf = new StringBuilder("%PDF-1.4\n");
            // The xref starts with the free entry for object 0; each entry is 20 bytes as the PDF
            // format requires.
            StringBuilder lXref = new StringBuilder("xref\n0 4\n0000000000 65535 f \n");
            for (int i = 0; i < lObjects.Length; i++)
            {
                // The offset is taken before the object is appended; for example object 1 starts
                // at 9, the length of "%PDF-1.4\n", written as 0000000009.
                lXref.Append(lPdf.Length.ToString("D10")).Append(" 00000 n \n");
                lPdf.Append(i + 1).Append(" 0 obj\n").Append(lObjects[i]).Append("\nendobj\n");
            }
            // startxref must give the byte offset of the "xref" keyword, which is the length of
            // everything written so far.
            int lStart = lPdf.Length;
            lPdf.Append(lXref).Append("trailer\n<< /Size 4 /Root 1 0 R >>\nstartxref\n").Append(lStart).Append("\n%%EOF\n");
            return Encoding.ASCII.GetBytes(lPdf.ToString());
        }
    }
}
