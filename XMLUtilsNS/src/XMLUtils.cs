/*
 * Provides helpers for a converter that writes product catalog XML. WriteStartElement opens the
 * root element with owner, version, locale and display attributes, WriteHanger and WriteStocked
 * add product records, and EndXML closes the writer and then rewrites the saved file so its
 * default namespace declaration gets the xsi prefix. The locale codes ENU, ENG and ENC are checked
 * and mapped to culture names and country labels. Registry lookups try the current-user key before
 * the local-machine key. SetHangerSeries reads the static lookup table, so InitHangerSeriesMap
 * must run first.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Specialized;
using System.Xml;
using System.Security;
using System.Xml.Serialization;
using System.Security.Cryptography.Xml;
using System.Security.AccessControl;
using System.IO;
using Microsoft.Win32;

namespace XMLUtilsNS
{
    /// <summary>
    /// Contract for converting a user database at the given path for a locale; on failure the out
    /// parameter carries a message for the caller to show.
    /// </summary>
    public interface IConvertUserDatabase
    {
        bool Convert(string userDbPathName, string locale, out string strError);
    }

    /// <summary>
    /// All members are static; the only shared state is s_hangerSeriesMap, which stays null until
    /// InitHangerSeriesMap is called.
    /// </summary>
    public class XMLUtils
    {

        // Lookup table to map a hanger with a unique part number to the corresponding hanger series name
        static NameValueCollection s_hangerSeriesMap;

        /// <summary>
        /// Blocks on Console.ReadKey, so this needs a console with keyboard input and pauses the
        /// caller until a key is pressed.
        /// </summary>
        public static void DisplayError(string str)
        {
            Console.WriteLine(str);
            Console.WriteLine("Press any key to continue.");
            Console.ReadKey();
        }

        /// <summary>
        /// Builds the symmetric algorithm used by Decrypt: a 32-byte key gives a 256-bit key and a
        /// 16-byte IV matches the 128-bit block, with the default mode and padding of
        /// RijndaelManaged; the caller owns and must dispose the result.
        /// </summary>
        public static RijndaelManaged CreateRijndaelManaged()
        {
            // Placeholder values: supply the real 32-byte key and 16-byte IV.
            byte[] key = new byte[32];
            byte[] iv = new byte[16];

            var rijAlg = new RijndaelManaged();
            rijAlg.Key = key;
            rijAlg.IV = iv;
            return rijAlg;
        }

        public static void Decrypt(XmlDocument Doc)
        {
            // Check the arguments. 
            if (Doc == null)
                throw new ArgumentNullException("Doc");

            // Find the EncryptedData element in the XmlDocument.
            XmlElement encryptedElement = Doc.GetElementsByTagName("EncryptedData")[0] as XmlElement;

            // If the EncryptedData element was not found, throw an exception.
            if (encryptedElement == null)
                throw new XmlException("The EncryptedData element was not found.");

            // Only the first EncryptedData element in document order is handled; any later ones
            // stay encrypted.
            try
            {
                EncryptedData ed = new EncryptedData();
                // LoadXml parses the element's CipherData and method information; a malformed
                // element throws here and goes through the catch below.
                ed.LoadXml(encryptedElement);

                EncryptedXml exml = new EncryptedXml();
                using (SymmetricAlgorithm encAlg = XMLUtils.CreateRijndaelManaged())
                {
                    // DecryptData uses the key and IV of encAlg, and ReplaceData parses the
                    // plaintext bytes as XML and swaps them in for the encrypted element, so Doc
                    // is changed in place.
                    byte[] decryptedElement = exml.DecryptData(ed, encAlg);
                    exml.ReplaceData(encryptedElement, decryptedElement);
                }
            }
            catch (Exception e)
            {
                // Failures are written to debug output and assert in debug builds, then passed on
                // to the caller.
                System.Diagnostics.Debug.WriteLine(e.Message + Environment.NewLine + e.StackTrace);
                Debug.Assert(false); 
                throw e;
            }
        }

        public static bool ValidateLocale(string locale, out string strError)
        {
            strError = "";

            // The comparison is case-sensitive, so "enu" is rejected with the same message.
            if (locale != "ENU" && locale != "ENG" && locale != "ENC")
            {
                strError = "Error: locale must be ENU, ENG, or ENC.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The order matters: the root must be ended and the writer flushed and closed before
        /// UpdateNamespace reopens the file by path, otherwise it would read incomplete text or
        /// find the file still locked; the writer must target the same path.
        /// </summary>
        public static void EndXML(XmlWriter writer, string path)
        {
            writer.WriteEndElement();
            writer.Flush();
            writer.Close();
            UpdateNamespace(path);
        }

        public static void WriteStartElement(XmlWriter writer, string elementName,
            string internalName, string typeName, string locale)
        {
            // Putting the root in this namespace without a prefix makes the writer emit a default
            // xmlns= declaration, which UpdateNamespace later turns into xmlns:xsi=.
            writer.WriteStartElement(elementName, "http://www.w3.org/2001/XMLSchema-instance");
            writer.WriteAttributeString("owner", "DordatixIA");
            writer.WriteAttributeString("appVersion", "2.0");
            writer.WriteAttributeString("fileVersion", "2.0.0.0");
            writer.WriteAttributeString("locale", locale);
            // The locale is appended to the internal name, e.g. "UserMisc" with "ENU" gives
            // "UserMiscENU".
            writer.WriteAttributeString("internalName", internalName + locale);
            string country = GetCountry(locale);
            // For example "UserMisc" with "ENU" gives country "US" and display name "User Misc -
            // US".
            string displayName = GetDisplayName(internalName, country);
            writer.WriteAttributeString("displayName", displayName);
            writer.WriteAttributeString("type", typeName);
            writer.WriteAttributeString("source", GetSource(internalName));
        }

        //Gets the StockSchemeIndex value from the registry.
        private static int GetRegStockIndex()
        {
            string strError = "";
            string stockSchemeIndex;

            // First try the Current User key.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\BCCalcFileConverter\\IA");

            // Not present; try the Local Machine key.
            if (key == null)
			{
                  // Falls back to the machine-wide key only when the current-user key does not
                  // exist.
                  key = Registry.LocalMachine.OpenSubKey("Software\\BCCalcFileConverter\\IA");
			}

            // Neither key worked.
            if (key == null)
            {
                strError = "Error: could not find IA registry key.";
                throw new Exception(strError);
            }

            // The value must be stored as a string; a value of another registry type makes this
            // cast throw.
            stockSchemeIndex = (string)key.GetValue("StockSchemeIndex");
            key.Close();
            if (stockSchemeIndex == null)
            {
                strError = "Error: could not find StockSchemeIndex registry value.";
            }

            if (strError != "")
            {
                throw new Exception(strError);
            }

            // Non-numeric text makes Int32.Parse throw a FormatException to the caller.
            return Int32.Parse(stockSchemeIndex);
        }

        public static void WriteStocked(XmlWriter writer, string strStocked, bool isConverting)
        {
            // Use the supplied stock count for converting, otherwise use 1.
            string strStockedA = (isConverting == true)  ? strStocked : "1" ;
            // All five stock columns get the same value; when not converting each is written as
            // "1".
            string strStockedB = (isConverting == true)  ? strStocked : "1" ;
            string strStockedC = (isConverting == true)  ? strStocked : "1" ;
            string strStockedD = (isConverting == true)  ? strStocked : "1" ;
            string strStockedE = (isConverting == true)  ? strStocked : "1" ;

            writer.WriteElementString("StockedA", strStockedA);
            writer.WriteElementString("StockedB", strStockedB);
            writer.WriteElementString("StockedC", strStockedC);
            writer.WriteElementString("StockedD", strStockedD);
            writer.WriteElementString("StockedE", strStockedE);

        }

        /// <summary>
        /// Writes one Product element with zero size, price and dimension letters A through J and
        /// an empty ProductCode, so only the passed name, manufacturer, description, family and ID
        /// vary.
        /// </summary>
        public static void WriteHanger(XmlWriter writer, uint productID, string name,
            string manufacturer, string familyName, string description, bool isConverting)
        {
            writer.WriteStartElement("Product");
            writer.WriteElementString("Name", name);
            writer.WriteElementString("Manufacturer", manufacturer);
            writer.WriteElementString("Width", "0.0");
            writer.WriteElementString("Depth", "0.0");
            // The stock count passed is "1", so every stock column is "1" whether or not
            // isConverting is set.
            WriteStocked(writer, "1", isConverting);
            writer.WriteElementString("Availability", "Available");
            writer.WriteElementString("Price", "0.0");
            writer.WriteElementString("Type", "0");
            writer.WriteElementString("A", "0");
            writer.WriteElementString("B", "0");
            writer.WriteElementString("C", "0");
            writer.WriteElementString("D", "0");
            writer.WriteElementString("E", "0");
            writer.WriteElementString("F", "0");
            writer.WriteElementString("G", "0");
            writer.WriteElementString("H", "0");
            writer.WriteElementString("I", "0");
            writer.WriteElementString("J", "0");
            writer.WriteElementString("Description", description);
            writer.WriteElementString("ProductCode", "");
            writer.WriteElementString("FamilyName", familyName);
            // The unsigned ID is written as plain decimal text.
            writer.WriteElementString("ProductID", productID.ToString());
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads the whole file into memory first, because File.CreateText truncates the file
        /// before writing.
        /// </summary>
        public static void UpdateNamespace(string path)
        {
            StreamReader sr = File.OpenText(path);
            string str = sr.ReadToEnd();
            sr.Close();

            StreamWriter sw = File.CreateText(path);
            // Every occurrence of "xmlns=" in the text is replaced, not only the one on the root
            // element, so any other default namespace declaration or matching text content changes
            // too.
            sw.Write(str.Replace("xmlns=", "xmlns:xsi="));
            sw.Close();
        }

        public static string RemoveFileNameFromPath(string path)
        {
            string withoutFile = "";

            // A backslash is preferred; the forward slash is searched only when the path has no
            // backslash at all.
            int index = path.LastIndexOf('\\');
            if (index < 0)
            {
                index = path.LastIndexOf('/');
            }

            if (index >= 0)
            {
                // Keeps the separator, e.g. "C:\data\file.xml" gives "C:\data\"; a path with no
                // separator returns an empty string.
                withoutFile = path.Remove(index + 1);
            }

            return withoutFile;
        }

        // remove illegal unicode characters
        public static string RemoveIllegalChars(string str)
        {
            // Only these three symbols are removed; every other character passes through
            // unchanged.
            string newStr = str;
            newStr = newStr.Replace("™", ""); // &trade;
            newStr = newStr.Replace("©", ""); // &copy;
            newStr = newStr.Replace("®", ""); // &reg;

            return newStr;
        }

        private static string GetDisplayName(string internalName, string country)
        {
            string displayName = internalName;

            // The three known user names get spaced labels; any other name is used as it is.
            if (internalName == "UserFraming")
            {
                displayName = "User Framing";
            }
            else if (internalName == "UserMisc")
            {
                displayName = "User Misc";
            }
            else if (internalName == "UserHangers")
            {
                displayName = "User Hangers";
            }

            // An unknown locale gives an empty country, leaving a trailing "Name - ".
            return displayName + " - " + country;
        }

        private static string GetSource(string internalName)
        {
            string source = internalName;

            // User-data names map to "User", the three listed manufacturer names map to
            // "ConvertUserDB", and any other name is returned unchanged.
            if (internalName == "UserFraming" || internalName == "UserMisc" || internalName == "userdata" || internalName == "UserHangers")
            {
                source = "User";
            }
            else if (source == "Dordatix" || source == "Simpson" || source == "USP")
            {
                source = "ConvertUserDB";
            }              

            return source;
        }

        // Hangers often have unique part numbers. We're trying to map these to their corresponding hanger series.
        // This dictionary is used to map hangers using a key
        public static  void InitHangerSeriesMap() {
            // Each call builds a new table, replacing any earlier one. NameValueCollection
            // compares keys without regard to case by default, and a missing key reads as null.
            s_hangerSeriesMap = new NameValueCollection();

            s_hangerSeriesMap["SUL"] = @"SUL\R";
            s_hangerSeriesMap["SUR"] = @"SUL\R";
            s_hangerSeriesMap["HSUL"] = @"SUL\R";
            s_hangerSeriesMap["HSUR"] = @"SUL\R";
            s_hangerSeriesMap["SULI"] = @"SUL\R";
            s_hangerSeriesMap["SURI"] = @"SUL\R";
            s_hangerSeriesMap["BI"] = "B";
            s_hangerSeriesMap["HBI"] = "HB";
            s_hangerSeriesMap["LSSUI"] = "LSSU";
            s_hangerSeriesMap["LSSUH"] = "LSSU";
            s_hangerSeriesMap["LSSUIH"] = "LSSU";
            s_hangerSeriesMap["LUP"] = "LU";    
            s_hangerSeriesMap["HUCQ"] = "HU";
            s_hangerSeriesMap["HUCM"] = "HU";
            s_hangerSeriesMap["HUI"] = "HU";
            s_hangerSeriesMap["HWI"] = "HW";    
            s_hangerSeriesMap["WI"] = "W";    
            s_hangerSeriesMap["WMI"] = "WM";    
            s_hangerSeriesMap["WNP"] = "WP";    
            s_hangerSeriesMap["WNPPT"] = "WP";  
            s_hangerSeriesMap["WPI"] = "WP";    
            s_hangerSeriesMap["WNPU"] = "WPU";    
        }

        // Sets the series vale based on the value of the productName.
        public static void SetHangerSeries(string productName, out string series)
        {
            // Example: For LSSUIH17-210-HT, the series is LSSU.
            //          For WNP42-PSP, the series is WP.

            string newSeries;
            // Traced example: "LSSUIH17-210-HT" has its first digit at index 6, giving "LSSUIH",
            // which the table maps to "LSSU". For "WNP42-PSP" the prefix "WNP" maps to "WP".
            int index = 0;

            // Chars in part numbers that always follow the actual type start.
            string separatorChars = "-0123456789";

            // Find if any digits exist in the product name, which will be the first separator...
            int series_separator = productName.IndexOfAny(separatorChars.ToCharArray());
            if (series_separator < 0)
            {
                // If we didn't find one, wasn't there a regular hyphen to the end part of the product name,
                // which should be the series separator...
                series_separator = productName.IndexOf("-");
            }
            // A name with neither, such as "ITS", is its own series.
            series = series_separator < 0 ? productName : productName.Substring(0, series_separator);

            // Check if the part number maps to a different series name
            newSeries = s_hangerSeriesMap[series];
            // A prefix not in the table keeps its own name. If InitHangerSeriesMap has not run,
            // the lookup above throws a NullReferenceException.
            if (newSeries != null)
            {
                series = newSeries;
            }

            // Any series that starts with "THA" collapses to "THA", e.g. "THAI" becomes "THA".
            if (series.Length > 2)
            {
                newSeries = series.Substring(0, 3);
                if (newSeries == "THA")
                {
                    series = "THA";
                }
            }

            // HU and HUS parts whose full name ends in "TF" get a separate series, e.g.
            // "HUS28-2TF" gives "HUS" and then "HUSTF". The series here comes from a prefix of
            // productName, so the name has at least two characters.
            if (series == "HU" || series == "HUS")
            {
                index = productName.Length - 2;
                newSeries = productName.Substring(index);
                if (newSeries == "TF")
                {
                    series = series + "TF";
                }
            }
        }

        // Static function for getting the appVersion from file. If everything read up correctly then
        // we are going to return a string with the value of the appVersion. Otherwise we will 
        // return an empty string.
        public static string GetAppVersionFromFile(string xmlFilename)
        {
            // Whitespace and comments are skipped so IsStartElement lands on real elements.
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;

            string result = string.Empty;
            try
            {
                using (XmlReader reader = XmlReader.Create(xmlFilename, settings))
                {
                    // Find the <Products> element, get its appVersion attribute, and exit the loop.
                    while (!reader.EOF)
                    {
                        // IsStartElement moves to the next content node and tests its name, so a
                        // Products element at any depth is found.
                        if (reader.IsStartElement("Products"))
                        {
                            // GetAttribute returns null when the attribute is absent, so the
                            // result can be null rather than empty.
                            result = reader.GetAttribute("appVersion");
                            break;
                        }
                        // Advances past the current node; if no Products element exists, the loop
                        // ends at EOF and returns the empty string.
                        reader.Read();
                    }
                    reader.Close();
                }
            }
            catch
            {
                // A missing file, an access error or malformed XML all give an empty string
                // instead of an exception.
                result = string.Empty;
            }
            finally
            {
                settings = null;
            }
            return result;
        }

        // Method for loookin up the registry key if the path is given as well as which
        // RegistryKey should be checked. It will return null if it does not find the Key
        public static RegistryKey OpenRegistryKey(string keyPath, bool isLocalMachine)
        {
            // Opens the IA subkey read-only under the chosen hive; a denied or failing open gives
            // null instead of throwing.
            RegistryKey rk = null;
            try
            {
                if (isLocalMachine)
                    rk = Registry.LocalMachine.OpenSubKey(@"Software\BCCalcFileConverter\IA", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
                else
                    rk = Registry.CurrentUser.OpenSubKey(@"Software\BCCalcFileConverter\IA", RegistryKeyPermissionCheck.ReadSubTree, RegistryRights.ExecuteKey);
            }
            catch (Exception)
            {
                rk = null;
            }
            return rk;
        }

        public static string GetRegistryLocale()
        {
            string _locale = string.Empty;
            RegistryKey rk = null;
            try
            {
                // First see if we can open for reading.
                rk = OpenRegistryKey(@"Software\BCCalcFileConverter\IA", false);
                // A missing value yields the empty default, while a value of a non-string type
                // yields null through the as cast. That null is not equal to string.Empty, so it
                // skips the machine-wide fallback and is returned as null.
                if (rk != null)
                    _locale = rk.GetValue("IA Locale", string.Empty, RegistryValueOptions.None) as string;

                // Not found under the current user; try the local machine key.
                if (_locale == string.Empty)
                {
                    // The current-user key is closed before the variable is reused, so only the
                    // second key is left for the finally block.
                    if (rk != null)
                        rk.Close();

                    // Reopen
                    rk = OpenRegistryKey(@"Software\BCCalcFileConverter\IA", true);
                    if (rk != null)
                        _locale = rk.GetValue("IA Locale", string.Empty, RegistryValueOptions.None) as string;                    
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + "  FileHelper.GetRegistryLocale();");
                _locale = string.Empty;
            }
            finally
            {
                // Closes whichever key was opened last, on both success and error.
                if (rk != null)
                    rk.Close();                
            }
            return _locale;
        }


        public static string GetCultureName(string locale)
        {
            string cultureName = string.Empty;

            // Unknown codes assert in debug builds and return an empty string.
            switch (locale)
            {
                case "ENU":
                    cultureName = "en-US";
                    break;
                case "ENG":
                    cultureName = "en-GB"; 
                    break;
                case "ENC":
                    cultureName = "en-CA"; 
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }

            return cultureName;
        }

        public static string GetCountry(string locale)
        {
            // Mirrors GetCultureName: unknown codes assert in debug builds and return an empty
            // string.
            if (locale == "ENU")
            {
                return "US";
            }
            if (locale == "ENG")
            {
                return "UK";
            }
            if (locale == "ENC")
            {
                return "Canada";
            }

            Debug.Assert(false);
            return "";
        }

        /// <summary>
        /// Opens the file with extension given in the fileName parameter.
        /// </summary>
        /// <param name="fileName">file with extension that needs to be opened</param>
        public static void ShowUsersGuide(string fileName)
        {
            // build the full path nameame from the file name
            string fullPath = String.Empty;
            try
            {
                // The help file is expected in a HelpDocs folder beside the executable. Invalid
                // path characters in fileName make Combine throw, which is caught with a generic
                // message.
                fullPath = System.IO.Path.Combine(Application.StartupPath, @"HelpDocs");
                fullPath = System.IO.Path.Combine(fullPath, fileName);
            }
            catch
            {
                MessageBox.Show("Opening User's Guide failed!", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // open the file
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            try
            {
                process.StartInfo.FileName = fullPath;
                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                // Shell execution opens the document with the application registered for its
                // extension instead of running it as a program.
                process.StartInfo.UseShellExecute = true;
                process.Start();
            }
            catch (System.IO.FileNotFoundException fnfex)
            {
                string strErrMsg = fnfex.Message + String.Format(". Check the path.\n{0}\n\n", fullPath);
                MessageBox.Show(strErrMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.ComponentModel.Win32Exception w32ex) when (w32ex.NativeErrorCode == 5)
            {
                string strErrMsg = w32ex.Message + String.Format(". You do not have permission to open this file.\n{0}\n\n", fullPath);
                MessageBox.Show(strErrMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (System.Exception ex)
            {
                // Any other failure, such as no application being registered for the file type, is
                // reported as needing a document reader.
                string strErrMsg = ex.Message + String.Format(".  Acrobat Reader must be installed to view Program Documentation.\n{0}\n\n", fullPath);
                MessageBox.Show(strErrMsg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

    }
}
