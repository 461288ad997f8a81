/*
 * Tests the converter that turns a small SQLite user database into per-locale product XML files,
 * plus its registry lookups and XML helpers. Each test in the first class gets a fresh temp folder
 * holding the database, runs ConvertUserDatabase.Convert, then reads the XML files written beside
 * it. The registry tests share one registry, so they change keys under a named collection and
 * delete those keys afterwards. The helper tests call the XMLUtils methods directly on temp files,
 * in-memory writers or XmlDocument objects.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Xml;
using System.Xml.Linq;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using XMLUtilsNS;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// Job A: ConvertUserDatabase.Convert on a small SQLite user database written at run time
    /// (read through the Jet stand-in), and the rules it rests on.
    /// </summary>
    public class XMLUtilsConvertTests : IDisposable
    {
        // Tables as the queries in ConvertUserDatabase.cs read them. T_User holds the prices of
        // accessories and framing (by ID) and the hangers and Dordatix products (by Manufacturer
        // and Source). Line style 65548 belongs to framing 12; 13 is a plain ID and so only
        // matches the Dordatix product 13.
        private const string cSchema = @"
CREATE TABLE T_LineStyles (ProductID INTEGER, Color INTEGER, Width INTEGER, Style INTEGER, Pattern INTEGER, Factor INTEGER);
CREATE TABLE T_Manufacturer (ID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE T_User (ID INTEGER PRIMARY KEY, ProductID INTEGER, Model TEXT, Manufacturer TEXT, Source TEXT, IsStocked YESNO,
    Price CURRENCY, FixedModify INTEGER, DiscountA REAL, DiscountB REAL, DiscountC REAL, Description TEXT, SKU TEXT);
CREATE TABLE T_Accessory (ProductID INTEGER, Product TEXT, Description TEXT, ManufacturerID INTEGER, PriceID INTEGER);
CREATE TABLE T_UserFraming (ProductID INTEGER, Product TEXT, Description TEXT, Type TEXT, Width REAL, Depth REAL,
    ManufacturerID INTEGER, PriceID INTEGER);
INSERT INTO T_Manufacturer VALUES (1, 'Acme Lumber');
INSERT INTO T_LineStyles VALUES (65548, 16744512, 2, 1, 0, 1), (13, 65280, 3, 0, 0, 0);
INSERT INTO T_User VALUES
    (1, 0, NULL, NULL, NULL, 1, 2.5, 0, 0, 0, 0, NULL, '000123 '),
    (2, 0, NULL, NULL, NULL, 0, 12, 0, 0, 0, 0, NULL, '1.5E+07'),
    (3, 301, 'LSSUIH17-210-HT', 'Simpson Strong-Tie', NULL, 1, 9.5, 0, 0, 0, 0, 'Hanger **', 'S1'),
    (4, 302, 'ITS', 'Simpson Strong-Tie', NULL, 1, 4, 0, 0, 0, 0, 'Top flange', 'S2'),
    (5, 401, 'HUS26', 'United Steel Products', NULL, 1, 6, 0, 0, 0, 0, 'USP hanger', 'U1'),
    (6, 421, 'Joist A', NULL, 'BC Product', 1, 8, 0, 0, 0, 0, 'UK joist', 'B1'),
    (7, 13, 'Joist B', NULL, 'BC Product', 1, 8, 0, 0, 0, 0, 'Joist', 'B2');
INSERT INTO T_Accessory VALUES (21, 'Nail', 'Box', 1, 1), (0, 'Zero', 'No ID', 1, 1), (21, 'Screw', 'Same ID', 1, 1),
    (23, NULL, 'No name', 1, 1), (22, 'Strap®', 'Strap', 1, 2);
INSERT INTO T_UserFraming VALUES (12, 'Beam', 'Short', 'LVL', 3.5, 7.25, 1, 2), (13, 'Beam', 'Deep', 'Oak', 3.5, 9.25, 1, 2);";

        /// <summary>
        /// A new Guid per instance gives every test its own folder. xUnit builds a new class
        /// instance for each test, so tests never see each other's databases or XML output.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "XMLUtilsTests-" + Guid.NewGuid().ToString("N"));
        private readonly string m_UserDb;

        public XMLUtilsConvertTests()
        {
            Directory.CreateDirectory(m_Folder);
            // The .mdb extension is only a file name here. The content is SQLite, and the
            // converter writes its XML files into this same folder.
            m_UserDb = Path.Combine(m_Folder, "UserDb.mdb");
            using (SqliteConnection lConnection = new SqliteConnection("Data Source=" + m_UserDb))
            {
                lConnection.Open();
                // The whole schema script runs as one command. SQLite accepts declared types such
                // as YESNO and CURRENCY, so the columns keep the names the converter's queries
                // expect.
                using (SqliteCommand lCommand = new SqliteCommand(cSchema, lConnection))
                {
                    lCommand.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            // Recursive delete removes the database and every XML file the converter wrote.
            Directory.Delete(m_Folder, true);
        }

        private void Convert(string pLocale)
        {
            IConvertUserDatabase lConverter = new ConvertUserDatabase();
            string lError;
            // Passing lError as the message makes a failed conversion show the converter's own
            // error text.
            Assert.True(lConverter.Convert(m_UserDb, pLocale, out lError), lError);
        }

        private XElement[] Products(string pFileName)
        {
            // Only direct Product children of the root are returned, in document order, so tests
            // can index them as they were written.
            return XDocument.Load(Path.Combine(m_Folder, pFileName)).Root.Elements("Product").ToArray();
        }

        [Fact]
        public void Convert_Enu_WritesTheProductFilesBesideTheDatabase()
        {
            Convert("enu");

            // Ordinal sorting puts upper case before lower case, so userdataENU.xml comes last.
            // The locale was passed as lower-case "enu", yet the file names carry "ENU", so case
            // does not matter for the locale.
            string[] lFiles = Directory.GetFiles(m_Folder, "*.xml").Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "DordatixENU.xml", "SimpsonENU.xml", "USPENU.xml", "UserFramingENU.xml", "UserMiscENU.xml", "userdataENU.xml" }, lFiles);

            Assert.Equal("Acme Lumber", XDocument.Load(Path.Combine(m_Folder, "userdataENU.xml")).Root.Element("Manufacturers").Element("Manufacturer").Value);

            XElement[] lFraming = Products("UserFramingENU.xml");
            Assert.Equal("Beam (3.5 x 7.25)", (string)lFraming[0].Element("Name"));
            // The framing width of 3.5 comes out as 0.0889, which is 3.5 × 0.0254, matching an
            // inch-to-metre factor.
            Assert.Equal("0.0889", (string)lFraming[0].Element("Width"));
            Assert.Equal("LVL", (string)lFraming[0].Element("HeaderMaterial"));
            Assert.Equal("None", (string)lFraming[1].Element("HeaderMaterial"));
            // Framing 12 has PriceID 2, which points to T_User ID 2 with SKU '1.5E+07'. The
            // expected code is the plain number 15000000.
            Assert.Equal("15000000", (string)lFraming[0].Element("ProductCode"));

            XElement[] lHangers = Products("SimpsonENU.xml");
            // Hanger families come from the model: "LSSUIH17-210-HT" gives LSSU, "ITS" stays ITS,
            // and "HUS26" (USP) gives HUS.
            Assert.Equal(new[] { "LSSU", "ITS" }, lHangers.Select(p => (string)p.Element("FamilyName")));
            // The stored description "Hanger **" is expected without the trailing asterisks and
            // space.
            Assert.Equal("Hanger", (string)lHangers[0].Element("Description"));
            Assert.Equal("HUS", (string)Products("USPENU.xml")[0].Element("FamilyName"));
            Assert.Equal("421", (string)Products("DordatixENU.xml")[0].Element("ProductID"));
        }

        [Fact]
        public void Convert_Eng_MapsUkProductIdsInMetricAndWritesNoUspFile()
        {
            // An upper-case locale is accepted as well.
            Convert("ENG");

            Assert.False(File.Exists(Path.Combine(m_Folder, "USPENG.xml")));
            Assert.True(File.Exists(Path.Combine(m_Folder, "SimpsonENG.xml")));
            // Under ENG, Dordatix product 421 is written as 2028, while 13 stays 13.
            Assert.Equal(new[] { "2028", "13" }, Products("DordatixENG.xml").Select(p => (string)p.Element("ProductID")));
            // The ENG names use millimetres: 3.5 × 25.4 = 88.9 and 7.25 × 25.4 = 184.15, shown as
            // 184.2.
            Assert.Equal("Beam (88.9 x 184.2)", (string)Products("UserFramingENG.xml")[0].Element("Name"));
        }

        [Fact]
        public void Convert_RefusesAnUnknownLocale_WritingNothing()
        {
            IConvertUserDatabase lConverter = new ConvertUserDatabase();
            string lError;

            Assert.False(lConverter.Convert(m_UserDb, "FRA", out lError));
            Assert.Equal("Error: locale must be ENU, ENG, or ENC.", lError);
            // The locale is refused before anything is written.
            Assert.Empty(Directory.GetFiles(m_Folder, "*.xml"));
        }

        [Fact]
        public void Convert_ReportsADatabaseThatCannotBeRead()
        {
            IConvertUserDatabase lConverter = new ConvertUserDatabase();
            string lError;

            // The database path does not exist. Convert must return false with a non-empty error
            // and write no XML.
            Assert.False(lConverter.Convert(Path.Combine(m_Folder, "Missing.mdb"), "ENU", out lError));
            Assert.NotEqual("", lError);
            Assert.Empty(Directory.GetFiles(m_Folder, "*.xml"));
        }

        [Fact]
        public void Convert_SkipsRowsWithoutIdOrNameAndRepeatedIds()
        {
            Convert("ENU");

            XElement[] lMisc = Products("UserMiscENU.xml");
            // Of the five accessory rows, three are expected to be dropped: ProductID 0 ("Zero"),
            // the second row with ID 21 ("Screw") and ID 23 with a NULL name. "Strap®" is expected
            // to come out as "Strap".
            Assert.Equal(new[] { "Nail", "Strap" }, lMisc.Select(p => (string)p.Element("Name")));
            // The Nail uses PriceID 1, whose SKU '000123 ' comes out as "123".
            Assert.Equal("123", (string)lMisc[0].Element("ProductCode"));
            // StockedA follows IsStocked of the linked price row: 1 for Nail through ID 1, and 0
            // for Strap through ID 2.
            Assert.Equal(new[] { "1", "0" }, lMisc.Select(p => (string)p.Element("StockedA")));
        }

        [Fact]
        public void Convert_JoinsFramingLineStylesOnProductIdPlus65536()
        {
            Convert("ENU");

            XElement[] lFraming = Products("UserFramingENU.xml");
            // Framing 12 finds line style 65548 (12 + 65536). The expected colour parts and width
            // 2 come from that row.
            Assert.Equal(new[] { "64", "128", "255", "2" },
                new[] { "RedLightBkgnd", "GreenLightBkgnd", "BlueDarkBkgnd", "LineWidthDarkBkgnd" }.Select(e => (string)lFraming[0].Element(e)));
            // Framing 13 would need style 65549, which has no row, so its colour is expected to be
            // 0.
            Assert.Equal("0", (string)lFraming[1].Element("GreenLightBkgnd"));
            // The second Dordatix product has ProductID 13 and joins the plain-ID style 13 without
            // the 65536 offset.
            Assert.Equal("255", (string)Products("DordatixENU.xml")[1].Element("GreenLightBkgnd"));
        }
    }

    /// <summary>
    /// Job B: the converter's settings from Mono's file-backed registry.
    /// </summary>
    [Collection("Registry")]
    public class XMLUtilsRegistryTests
    {
        /// <summary>
        /// These key paths are relative. The tests open them under both CurrentUser and
        /// LocalMachine.
        /// </summary>
        private const string cIaKey = @"Software\BCCalcFileConverter\IA";
        private const string cDatabasesKey = @"Software\Dordatix Cascade Corp.\Databases";

        private static void SetLocale(RegistryKey pRoot, string pLocale)
        {
            using (RegistryKey lKey = pRoot.CreateSubKey(cIaKey))
            {
                // The value is written under the name "IA Locale". GetRegistryLocale is expected
                // to read this name.
                lKey.SetValue("IA Locale", pLocale);
            }
        }

        [Fact]
        public void Settings_ComeFromCurrentUserThenLocalMachine()
        {
            try
            {
                // Passing false means a missing key throws no error, so the clear-out works even
                // on a fresh registry.
                Registry.CurrentUser.DeleteSubKeyTree(cIaKey, false);
                Registry.LocalMachine.DeleteSubKeyTree(cIaKey, false);
                Assert.Null(XMLUtils.OpenRegistryKey(cIaKey, false));
                // When neither hive has the key, the locale is an empty string, not null.
                Assert.Equal("", XMLUtils.GetRegistryLocale());

                SetLocale(Registry.LocalMachine, "ENG");
                Assert.Equal("ENG", XMLUtils.GetRegistryLocale());
                // Once both hives have a value, the CurrentUser value wins over the LocalMachine
                // one.
                SetLocale(Registry.CurrentUser, "ENC");
                Assert.Equal("ENC", XMLUtils.GetRegistryLocale());

                using (RegistryKey lKey = Registry.LocalMachine.CreateSubKey(cDatabasesKey))
                {
                    lKey.SetValue("BC User Products", "/data/UserDb.mdb");
                }
                // The database path is read from LocalMachine under the Databases key, value "BC
                // User Products".
                Assert.Equal("/data/UserDb.mdb", ConvertUserDatabase.GetDatabasePath());
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(cIaKey, false);
                Registry.LocalMachine.DeleteSubKeyTree(cIaKey, false);
                // The whole company key is removed so that the Databases value does not reach
                // later runs.
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\Dordatix Cascade Corp.", false);
            }
        }
    }

    /// <summary>
    /// Job B: the converter's file and XML helpers on their own inputs.
    /// </summary>
    public class XMLUtilsHelperTests
    {
        [Theory]
        [InlineData("<Products appVersion=\"3.1\"><Product/></Products>", "3.1")]
        [InlineData("<Manufacturers appVersion=\"3.1\"/>", "")]
        [InlineData("text <Products appVersion=\"3.1\"/>", "")]
        [InlineData(null, "")]
        public void GetAppVersionFromFile_ReadsProductsAppVersion(string pXml, string pExpected)
        {
            string lPath = Path.Combine(Path.GetTempPath(), "XMLUtilsTests-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                if (pXml != null)
                {
                    // Every file starts with an XML declaration and a comment, so the reader has
                    // to skip past them to reach the root.
                    File.WriteAllText(lPath, "<?xml version=\"1.0\"?><!-- x -->\n" + pXml);
                }
                Assert.Equal(pExpected, XMLUtils.GetAppVersionFromFile(lPath));
            }
            finally
            {
                // File.Delete throws no error when the file is absent, which covers the null case.
                File.Delete(lPath);
            }
        }

        [Theory]
        [InlineData("ENU", "en-US", "US")]
        [InlineData("ENG", "en-GB", "UK")]
        [InlineData("ENC", "en-CA", "Canada")]
        public void GetCultureNameAndCountry_MapTheLocale(string pLocale, string pCulture, string pCountry)
        {
            Assert.Equal(pCulture, XMLUtils.GetCultureName(pLocale));
            Assert.Equal(pCountry, XMLUtils.GetCountry(pLocale));
        }

        [Fact]
        public void WriteHanger_WritesAProductWithZeroPricing()
        {
            StringWriter lText = new StringWriter();
            // The writer is disposed before the text is read, so all buffered output has been
            // flushed into the StringWriter.
            using (XmlWriter lWriter = XmlWriter.Create(lText))
            {
                XMLUtils.WriteHanger(lWriter, 7, "LUS26", "Simpson Strong-Tie", "LUS", "Face mount", false);
            }

            XElement lProduct = XElement.Parse(lText.ToString());
            // StockedE is expected to be "1" and the pricing field J to be "0" for the arguments
            // passed here.
            Assert.Equal(new[] { "LUS26", "LUS", "7", "1", "0" },
                new[] { "Name", "FamilyName", "ProductID", "StockedE", "J" }.Select(e => (string)lProduct.Element(e)));
        }

        [Fact]
        public void Decrypt_ReplacesEncryptedData_AndNeedsIt()
        {
            XmlDocument lDoc = new XmlDocument();
            lDoc.LoadXml("<Root><Secret>value</Secret></Root>");
            XmlElement lSecret = (XmlElement)lDoc.DocumentElement.FirstChild;
            EncryptedData lData = new EncryptedData();
            lData.Type = EncryptedXml.XmlEncElementUrl;
            lData.EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url);
            // The element is encrypted with the algorithm from CreateRijndaelManaged. Decrypt can
            // only restore it if it uses the same key, so this test ties the two methods together.
            using (var lAlgorithm = XMLUtils.CreateRijndaelManaged())
            {
                lData.CipherData.CipherValue = new EncryptedXml().EncryptData(lSecret, lAlgorithm, false);
            }
            // After replacement the Secret element is gone, and only EncryptedData remains in its
            // place.
            EncryptedXml.ReplaceElement(lSecret, lData, false);
            Assert.Null(lDoc.DocumentElement["Secret"]);

            XMLUtils.Decrypt(lDoc);

            Assert.Equal("value", lDoc.DocumentElement["Secret"].InnerText);
            // A second call finds no encrypted data left, and is expected to throw XmlException.
            Assert.Throws<XmlException>(() => XMLUtils.Decrypt(lDoc));
        }
    }
}
