/*
 * Exports the tables of an .mdb database, read through OLE DB, into one XML file per record type,
 * written to the folder of the database file. Convert is the entry point. It validates the locale,
 * stores the path and locale in static fields, builds the lookup maps and initializes the native
 * formatting library, then loads the line style table once. It then loops over RecordType and runs
 * one query per type. For each type the rows are first patched in place (duplicate name flags,
 * line styles), and then WriteElements turns every column of every row into an element whose text
 * GetElementString normalizes. The parallel arrays in Convert are indexed by RecordType, and the
 * instance maps carry state from the setup steps into the per-value conversion, so the setup must
 * finish before anything is written.
 */
using System.Collections.Specialized;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Xml;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Globalization;
using Microsoft.Win32;


namespace XMLUtilsNS
{
    /// <summary>
    /// s_userDbPathName and s_locale are static, so every instance sees the values set by the
    /// latest Convert call; the maps and culture belong to each instance.
    /// </summary>
    public class ConvertUserDatabase : IConvertUserDatabase
    {
        /// <summary>
        /// Full path of the .mdb file, set by Convert and read by GetConnectionString and
        /// GetXmlPath.
        /// </summary>
        static string s_userDbPathName;
        /// <summary>
        /// Upper-cased locale code such as ENG or ENU; it picks the output file suffix, the metric
        /// flag, the UK ID remapping and whether USPHanger records are exported.
        /// </summary>
        static string s_locale;
        /// <summary>
        /// Maps a UK ProductID, as text, to the ProductID written in its place; filled by
        /// InitUKProductIDMap and consulted only for DordatixProduct rows in the ENG locale.
        /// </summary>
        NameValueCollection m_UKProductIDMap;
        /// <summary>
        /// Default text per column name, used by GetElementString when a converted value comes out
        /// empty.
        /// </summary>
        NameValueCollection m_fieldInitMap;
        /// <summary>
        /// Per-name flag "true" or "false" telling whether a Name occurs more than once in the
        /// current dataset; GetAccessoryName also adds the names it generates.
        /// </summary>
        NameValueCollection m_isDupUserProductName;
        /// <summary>
        /// en-US culture, so dimensions are turned into text and parsed back with '.' as the
        /// decimal separator whatever the machine's culture is.
        /// </summary>
        CultureInfo m_culture;

        /// <summary>
        /// The numeric values index the parallel arrays in Convert and bound its loop, so the
        /// members must stay contiguous from 0 and in this order.
        /// </summary>
        public enum RecordType
        {
            Manufacturer = 0,
            HeaderMaterial = 1,
            UserAccessory = 2,
            UserFraming = 3,
            SimpsonHanger = 4,
            USPHanger = 5,
            DordatixProduct = 6
        }

        /// <summary>
        /// Native entry points of the formatting library; InitUCF calls the first three before
        /// GetDimensionStr uses GetString.
        /// </summary>
        [DllImport("TDUCF3080D.dll")]
        public static extern void UpdateFacets();

        [DllImport("TDUCF3080D.dll")]
        public static extern void SetAppLocaleMetric(int bIsMetric);


        [DllImport("TDUCF3080D.dll")]
        public static extern void SetCurrentLocale(int locale);

        /// <summary>
        /// GetDimensionStr calls this with facet "ProductDimension", bSuffix false and
        /// bTrimTrailingZeros true; CharSet.Ansi marshals the strings as ANSI.
        /// </summary>
        [DllImport("TDUCF3080D.dll", CharSet = CharSet.Ansi)]
        public static extern string GetString(
            double value,
            string facetName,
            bool bSuffix,
            bool bTrimTrailingZeros);

        /// <summary>
        /// Runs queryString and fills dataset with the result; Fill opens and closes the connection
        /// itself. Any exception from building the adapter or command or from Fill is caught: its
        /// message goes to strError and false is returned, while on success strError stays empty.
        /// </summary>
        static bool SelectRows(DataSet dataset, string connectionString, string queryString, out string strError)
        {
            strError = "";

            using (OleDbConnection connection = new OleDbConnection(connectionString))
            {
                try
                {
                    using (OleDbDataAdapter adapter = new OleDbDataAdapter())
                    {
                        using (OleDbCommand command = new OleDbCommand(queryString, connection))
                        {
                            adapter.SelectCommand = command;
                            adapter.Fill(dataset);
                        }
                    }
                }
                catch (Exception e)
                {
                    // Only the message text reaches the caller; the exception is not rethrown.
                    strError = e.Message;
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Copies the matching line style (color, width, style, pattern, factor) into both the
        /// light and dark background columns, so the two sets end up equal. Every line style row is
        /// scanned, so if several share the ID the last one wins, and with no match the row keeps
        /// the defaults from its query. int.Parse throws on an empty or non-numeric ProductID in
        /// either table.
        /// </summary>
        static void SetLineStyle(DataRowCollection lineStyleRows, DataRow productRow, int recordType)
        {
            int productID = int.Parse(productRow["ProductID"].ToString());

            if (recordType == (int)RecordType.UserFraming)
            {
                // User framing line styles are stored under ProductID + 65536, so framing ID 12
                // matches line style row 65548. Dordatix products match on their plain ID.
                productID += 65536;
            }

            foreach (DataRow lineStyleRow in lineStyleRows)
            {
                int lineStyleID = int.Parse(lineStyleRow["ProductID"].ToString());

                if (productID == lineStyleID)
                {
                    productRow["ColorLightBkgnd"] = lineStyleRow["Color"];
                    productRow["LineWidthLightBkgnd"] = lineStyleRow["Width"];
                    productRow["StyleLightBkgnd"] = lineStyleRow["Style"];
                    productRow["PatternLightBkgnd"] = lineStyleRow["Pattern"];
                    productRow["FactorLightBkgnd"] = lineStyleRow["Factor"];

                    productRow["ColorDarkBkgnd"] = lineStyleRow["Color"];
                    productRow["LineWidthDarkBkgnd"] = lineStyleRow["Width"];
                    productRow["StyleDarkBkgnd"] = lineStyleRow["Style"];
                    productRow["PatternDarkBkgnd"] = lineStyleRow["Pattern"];
                    productRow["FactorDarkBkgnd"] = lineStyleRow["Factor"];
                }
            }
        }

        /// <summary>
        /// Writes seven zero-valued elements, D through J. WriteElement calls it right after column
        /// C, so they follow the A, B and C discount columns of the queries.
        /// </summary>
        static void WriteNewPricing(XmlWriter writer)
        {
            writer.WriteElementString("D", "0");
            writer.WriteElementString("E", "0");
            writer.WriteElementString("F", "0");
            writer.WriteElementString("G", "0");
            writer.WriteElementString("H", "0");
            writer.WriteElementString("I", "0");
            writer.WriteElementString("J", "0");
        }

        /// <summary>
        /// Splits a packed integer color with red in the lowest byte, green in the next and blue in
        /// the third; higher bits are dropped and alpha is always 255. For example 3368601
        /// (0x336699) gives red 153, green 102 and blue 51. The value is parsed with int.Parse, so
        /// empty or non-integer text throws.
        /// </summary>
        static void WriteColor(XmlWriter writer, object obj, string strBkgnd)
        {
            int color = int.Parse(obj.ToString());

            int rmask = 0xFF;
            int red = color & rmask;
            int gmask = 0xFF00;
            int green = (color & gmask) >> 8;
            int bmask = 0xFF0000;
            int blue = (color & bmask) >> 16;

            writer.WriteElementString("Alpha" + strBkgnd, "255");
            writer.WriteElementString("Red" + strBkgnd, red.ToString());
            writer.WriteElementString("Green" + strBkgnd, green.ToString());
            writer.WriteElementString("Blue" + strBkgnd, blue.ToString());
        }

        /// <summary>
        /// Passes the twelve listed names through and maps anything else, including an empty value,
        /// to "None". The comparison is exact and case-sensitive, so "lvl" becomes "None"; because
        /// "None" is not empty, the default step in GetElementString never replaces it.
        /// </summary>
        string GetHeaderMaterial(string headerMaterial)
        {
            string header = headerMaterial;

            if (headerMaterial != "DF" &&
                headerMaterial != "Glulam-DF" &&
                headerMaterial != "Hem fir" &&
                headerMaterial != "I-DEF" &&
                headerMaterial != "LAM" &&
                headerMaterial != "LSL" &&
                headerMaterial != "LVL" &&
                headerMaterial != "Masonry" &&
                headerMaterial != "None" &&
                headerMaterial != "PSL" &&
                headerMaterial != "SP" &&
                headerMaterial != "SPF"
                )
            {
                header = "None";
            }

            return header;
        }

        /// <summary>
        /// Parses the text as an en-US number; if parsing fails TryParse leaves 0, and that 0 is
        /// formatted. The text comes from the native GetString with the "ProductDimension" facet,
        /// so it depends on the state InitUCF set up.
        /// </summary>
        string GetDimensionStr(string strIn)
        {
            double dimension = 0.0;
            double.TryParse(strIn, NumberStyles.Number, m_culture, out dimension);
            string strOut = ConvertUserDatabase.GetString(dimension, "ProductDimension", false, true);
            return strOut;
        }

        /// <summary>
        /// Renames a duplicated accessory name by appending the row's Manufacturer, or its
        /// Description if that combined name was already produced. Each generated name is flagged
        /// "true" so a later collision sees it. Example: two rows named "Bolt" with manufacturer
        /// "M1" become "Bolt M1" and then "Bolt" plus the description; a name that occurs once is
        /// returned unchanged.
        /// </summary>
        string GetAccessoryName(string strIn, DataRow row)
        {
            // Add "Manufacturer" If more than 1 User Manufacturer

            string strName = strIn;

            if (m_isDupUserProductName[strIn] == "true")
            {
                string strNameM = strIn + " " + row["Manufacturer"].ToString();

                // A name generated for an earlier row is stored as "true", so a second row with
                // the same name and manufacturer falls back to its Description.
                if (m_isDupUserProductName[strNameM] == "true")
                {
                    strNameM = strIn + " " + row["Description"].ToString();
                }

                strName = strNameM;
                m_isDupUserProductName[strName] = "true";
            }

            return strName;
        }

        /// <summary>
        /// Turns one column value into element text. The branches form a single else-if chain, so
        /// only the first match applies: booleans become "1" or "0", empty Width and Depth become
        /// "0", and the column- and type-specific rewrites follow. Afterwards any empty result is
        /// replaced by the default from m_fieldInitMap, if the column has one.
        /// </summary>
        string GetElementString(object obj, DataColumn column, int recordType, DataRow row, string numericChars)
        {
            RecordType type = (RecordType)recordType;

            // A DBNull value gives an empty string here, which the final default step can then
            // fill.
            string str = obj.ToString();

            // Boolean columns stringify as "True" or "False"; this test runs before the column
            // tests, so any column holding exactly that text becomes "1" or "0".
            if (str == "True")
            {
                str = "1";
            }
            else if (str == "False")
            {
                str = "0";
            }
            else if ((column.ColumnName == "Width" || column.ColumnName == "Depth") &&
                str == "")
            {
                str = "0";
            }
            else if (column.ColumnName == "Description" && type == RecordType.SimpsonHanger)
            {
                // Trailing '*' characters are removed before trailing spaces, so "ABC **" becomes
                // "ABC" while "ABC * " becomes "ABC *".
                str = str.TrimEnd('*');
                str = str.TrimEnd(' ');
            }
            else if (type == RecordType.DordatixProduct && s_locale == "ENG" && column.ColumnName == "ProductID")
            {
                // UK IDs are remapped only for Dordatix products in the ENG locale. IDs not in the
                // map pass through unchanged. Several UK IDs can map to the same ID.
                string productID = m_UKProductIDMap[str];

                // The lookup is on the exact text, so a value with leading zeros or spaces finds
                // no entry. CanWriteDataRow and the written-ID list use the row's unmapped value,
                // so two UK IDs that map to one ID both pass the duplicate check.
                if (productID != null)
                {
                    str = productID;
                }
            }
            else if (column.ColumnName == "FamilyName")
            {
                // Only hanger rows take their family from XMLUtils.SetHangerSeries, keyed on the
                // row's Name; other types keep the FamilyName text from their query.
                if (type == RecordType.SimpsonHanger || type == RecordType.USPHanger)
                {
                    string name = row["Name"].ToString();
                    XMLUtils.SetHangerSeries(name, out str);
                }
            }
            else if (column.ColumnName == "ProductCode")
            {
                // A SKU stored as a large number can stringify in scientific notation such as
                // "1.2345E+11"; it is converted through a single-precision float to a whole
                // number, which carries only about seven significant digits. IndexOf > 0 needs at
                // least one character before "E+".
                if (str.IndexOf("E+") > 0)
                {
                    long sku = (long)System.Convert.ToSingle(str);
                    str = sku.ToString();
                }
                // Leading zeros and trailing spaces are removed, so "00123 " becomes "123" and
                // "000" becomes empty; ProductCode has no entry in m_fieldInitMap, so an empty
                // code stays empty.
                str = str.TrimStart('0');
                str = str.TrimEnd(' ');
            }
            else if (column.ColumnName == "HeaderMaterial")
            {
                str = GetHeaderMaterial(str);
            }
            else if ((column.ColumnName == "Name") && (type == RecordType.UserFraming))
            {
                // A duplicated framing name gets the row's width and depth appended, so "Stud"
                // becomes "Stud (w x d)" with w and d from GetDimensionStr. The values are turned
                // into text with m_culture, so GetDimensionStr parses them back with the same
                // decimal separator.
                if (m_isDupUserProductName[str] == "true")
                {
                    string w = GetDimensionStr(System.Convert.ToString(row["Width"], m_culture));
                    string d = GetDimensionStr(System.Convert.ToString(row["Depth"], m_culture));
                    str = str + " (" + w + " x " + d + ")";
                }

                // RemoveIllegalChars runs after the duplicate lookup, so m_isDupUserProductName is
                // keyed on the uncleaned name.
                str = XMLUtils.RemoveIllegalChars(str);
            }
            else if ((column.ColumnName == "Name") && (type == RecordType.UserAccessory))
            {
                str = GetAccessoryName(str, row);
                str = XMLUtils.RemoveIllegalChars(str);
            }

            // Example: an empty Price becomes "0.0" and an empty StockedA becomes "1", while
            // columns without an entry, such as Description, stay empty.
            if (str == "" || str == null)
            {
                string strField = m_fieldInitMap[column.ColumnName];

                if (strField != null)
                {
                    str = strField;
                }
            }

            return str;
        }

        /// <summary>
        /// Writes the element or elements for one column. Color columns are written from the raw
        /// value obj, not from the converted string, and expand into four channel elements. Stocked
        /// goes through XMLUtils.WriteStocked, and every other column becomes one element named
        /// after it. Extra elements follow C (D to J) and MaxLen (RoundTo).
        /// </summary>
        void WriteElement(object obj, DataColumn column, XmlWriter writer, int recordType, DataRow row, string numericChars)
        {
            string str = GetElementString(obj, column, recordType, row, numericChars);

            // An empty manufacturer name writes nothing at all rather than an empty element.
            if (recordType == (int)RecordType.Manufacturer &&
                column.ColumnName == "Manufacturer" && str == "")
            {
                return;
            }

            if (column.ColumnName == "ColorLightBkgnd")
            {
                WriteColor(writer, obj, "LightBkgnd");
            }
            else if (column.ColumnName == "ColorDarkBkgnd")
            {
                WriteColor(writer, obj, "DarkBkgnd");
            }
            else if (column.ColumnName == "Stocked")
            {
                XMLUtils.WriteStocked(writer, str, true);
            }
            else
            {
                writer.WriteElementString(column.ColumnName, str);
            }

            if (column.ColumnName == "C")
            {
                WriteNewPricing(writer);
            }

            // For framing and Dordatix records, RoundTo is written straight after MaxLen.
            if (column.ColumnName == "MaxLen")
            {
                if (recordType == (int)RecordType.UserFraming || recordType == (int)RecordType.DordatixProduct)
                {
                    writer.WriteElementString("RoundTo", "0");
                }
            }
        }

        /// <summary>
        /// A row is accepted only if its ProductID text is non-empty, is not "0" and has not been
        /// written from this table yet, and its Name is non-empty. Both columns are read by name,
        /// so the row's table must have ProductID and Name columns.
        /// </summary>
        static bool CanWriteDataRow(int recordType, DataRow row, ArrayList productIDList)
        {
            bool bCanWrite = true;
            string id = row["ProductID"].ToString();
            string name = row["Name"].ToString();

            // A DBNull ProductID stringifies to empty, so rows without an ID are dropped here.
            if (id == null || id == "" || id == "0")
            {
                bCanWrite = false;
            }
            else if (productIDList.Contains(id))
            {
                // Contains compares the ID text, so "12" and "012" count as different IDs.
                bCanWrite = false;
            }
            else if (name == null || name == "")
            {
                bCanWrite = false;
            }

            return bCanWrite;
        }

        void WriteDataRow(int recordType, DataTable table, string tableName, DataRow row, XmlWriter writer, ArrayList productIDList, string numericChars)
        {
            // Manufacturer and HeaderMaterial rows get no wrapper element and skip the checks; the
            // Manufacturer query returns only a Manufacturer column, so reading ProductID or Name
            // from it would throw. Other types wrap each row in an element named tableName, such
            // as Product.
            if (recordType != (int)RecordType.Manufacturer && recordType != (int)RecordType.HeaderMaterial)
            {
                if (!CanWriteDataRow(recordType, row, productIDList))
                {
                    return;
                }

                writer.WriteStartElement(tableName);
            }

            foreach (DataColumn col in table.Columns)
            {
                WriteElement(row[col], col, writer, recordType, row, numericChars);
            }

            if (recordType != (int)RecordType.Manufacturer && recordType != (int)RecordType.HeaderMaterial)
            {
                writer.WriteEndElement();
            }

            // The ID is recorded after the row is written so that later rows with the same ID are
            // skipped; Manufacturer rows have no ProductID column to read.
            if (recordType != (int)RecordType.Manufacturer)
            {
                string id = row["ProductID"].ToString();
                productIDList.Add(id);
            }
        }

        /// <summary>
        /// A fresh ID list for each table means duplicate filtering applies within one table only.
        /// </summary>
        void WriteElements(DataSet dataset, int recordType, string tableName, XmlWriter writer)
        {
            string numericChars = "0123456789";

            foreach (DataTable table in dataset.Tables)
            {
                ArrayList productIDList = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    WriteDataRow(recordType, table, tableName, row, writer, productIDList, numericChars);
                }
            }
        }

        /// <summary>
        /// Only framing and Dordatix rows carry line style columns. This must run before writing
        /// because it changes the rows in place.
        /// </summary>
        static void UpdateFraming(DataSet dataset, DataSet lineStyleSet, int recordType)
        {
            if (recordType != (int)RecordType.UserFraming && recordType != (int)RecordType.DordatixProduct)
            {
                return;
            }

            // Every line style row is scanned for every product row, so the work grows with the
            // number of products times the number of line styles.
            foreach (DataTable table in dataset.Tables)
            {
                foreach (DataTable lineStyleTable in lineStyleSet.Tables)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        SetLineStyle(lineStyleTable.Rows, row, recordType);
                    }
                }
            }
        }

        /// <summary>
        /// Counts names across all tables: the first occurrence stores "false" and any later one
        /// sets "true", so names A, B, A give A "true" and B "false". Clearing first drops the
        /// flags left from the previous record type, including names GetAccessoryName generated.
        /// </summary>
        void UpdateDupUserProductName(DataSet dataset)
        {
            // Duplicate User Product Name 

            m_isDupUserProductName.Clear();

            foreach (DataTable table in dataset.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    string name = row["Name"].ToString();
                   
                    if (m_isDupUserProductName[name] != null)
                    {
                        m_isDupUserProductName[name] = "true";
                    }
                    else
                    {
                        m_isDupUserProductName[name] = "false";
                    }
                }
            }
        }

        /// <summary>
        /// Builds a Jet 4.0 OLE DB connection string for the .mdb at s_userDbPathName, or returns
        /// an empty string when the path is empty, in which case the first query fails and
        /// SelectRows reports the error.
        /// </summary>
        static string GetConnectionString()
        {
            if (s_userDbPathName == "")
            {
                return "";
            }

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;";
            connectionString += "Data Source=" + s_userDbPathName + ";";
            connectionString += "Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER;Persist Security Info=False;";

            return connectionString;
        }

        /// <summary>
        /// Joins the folder part of the database path, as returned by
        /// XMLUtils.RemoveFileNameFromPath, with fileName, so the output files go beside the
        /// database.
        /// </summary>
        static string GetXmlPath(string fileName)
        {
            string filePath = XMLUtils.RemoveFileNameFromPath(s_userDbPathName) + fileName;
            return filePath;
        }

        /// <summary>
        /// ENG selects the ENG database file name; every other locale gets the ENU one.
        /// </summary>
        static void GetDordatixProductDbName(out string DordatixProductDbName)
        {
            DordatixProductDbName = "";
            if (s_locale == "ENG")
            {
                DordatixProductDbName = "BCD-ENG.mdb";
            }
            else
            {
                DordatixProductDbName = "BCD-ENU.mdb";
            }
        }

        /// <summary>
        /// Defaults that GetElementString applies when a column's converted value is empty; a new
        /// collection is built on each call.
        /// </summary>
        void InitFieldInitMap()
        {
            m_fieldInitMap = new NameValueCollection();
            m_fieldInitMap["A"] = "0";
            m_fieldInitMap["B"] = "0";
            m_fieldInitMap["C"] = "0";

            m_fieldInitMap["LineWidthDarkBkgnd"] = "0";
            m_fieldInitMap["StyleDarkBkgnd"] = "0";
            m_fieldInitMap["PatternDarkBkgnd"] = "0";
            m_fieldInitMap["FactorDarkBkgnd"] = "0";
            m_fieldInitMap["Price"] = "0.0";
            m_fieldInitMap["StockedA"] = "1";
            m_fieldInitMap["Type"] = "0";
            m_fieldInitMap["Width"] = "0.0";
            m_fieldInitMap["Depth"] = "0.0";
            m_fieldInitMap["ProductID"] = "0";
        }

        /// <summary>
        /// Keys and values are ProductID text, and several keys share one target value, so the
        /// mapping cannot be reversed.
        /// </summary>
        private void InitUKProductIDMap()
        {

            // UK ProductID to Real ProductID
            m_UKProductIDMap = new NameValueCollection();
            m_UKProductIDMap["421"] = "2028";
            m_UKProductIDMap["348"] = "380";
            m_UKProductIDMap["349"] = "381";
            m_UKProductIDMap["350"] = "382";
            m_UKProductIDMap["351"] = "383";
            m_UKProductIDMap["352"] = "384";
            m_UKProductIDMap["353"] = "385";
            m_UKProductIDMap["354"] = "386";
            m_UKProductIDMap["355"] = "387";
            m_UKProductIDMap["356"] = "388";
            m_UKProductIDMap["357"] = "389";
            m_UKProductIDMap["358"] = "390";
            m_UKProductIDMap["360"] = "392";
            m_UKProductIDMap["361"] = "393";
            m_UKProductIDMap["362"] = "394";
            m_UKProductIDMap["364"] = "396";
            m_UKProductIDMap["365"] = "397";
            m_UKProductIDMap["366"] = "398";
            m_UKProductIDMap["409"] = "1006";
            m_UKProductIDMap["410"] = "1007";
            m_UKProductIDMap["411"] = "1008";
            m_UKProductIDMap["412"] = "1010";
            m_UKProductIDMap["413"] = "1011";
            m_UKProductIDMap["414"] = "1012";
            m_UKProductIDMap["415"] = "1013";
            m_UKProductIDMap["416"] = "1014";
            m_UKProductIDMap["417"] = "1015";
            m_UKProductIDMap["418"] = "1016";
            m_UKProductIDMap["419"] = "1017";
            m_UKProductIDMap["346"] = "2193";
            m_UKProductIDMap["195"] = "2194";
            m_UKProductIDMap["196"] = "2195";
            m_UKProductIDMap["197"] = "2196";
            m_UKProductIDMap["420"] = "2025";
            m_UKProductIDMap["336"] = "428";
            m_UKProductIDMap["228"] = "428";
            m_UKProductIDMap["302"] = "428";
            m_UKProductIDMap["319"] = "428";
            m_UKProductIDMap["337"] = "429";
            m_UKProductIDMap["229"] = "429";
            m_UKProductIDMap["303"] = "429";
            m_UKProductIDMap["320"] = "429";
            m_UKProductIDMap["338"] = "430";
            m_UKProductIDMap["230"] = "430";
            m_UKProductIDMap["304"] = "430";
            m_UKProductIDMap["321"] = "430";
            m_UKProductIDMap["339"] = "431";
            m_UKProductIDMap["231"] = "431";
            m_UKProductIDMap["305"] = "431";
            m_UKProductIDMap["322"] = "431";
            m_UKProductIDMap["340"] = "432";
            m_UKProductIDMap["232"] = "432";
            m_UKProductIDMap["306"] = "432";
            m_UKProductIDMap["323"] = "432";
            m_UKProductIDMap["341"] = "433";
            m_UKProductIDMap["233"] = "433";
            m_UKProductIDMap["307"] = "433";
            m_UKProductIDMap["324"] = "433";
            m_UKProductIDMap["342"] = "434";
            m_UKProductIDMap["234"] = "434";
            m_UKProductIDMap["308"] = "434";
            m_UKProductIDMap["325"] = "434";
            m_UKProductIDMap["343"] = "435";
            m_UKProductIDMap["344"] = "436";
            m_UKProductIDMap["345"] = "437";
            m_UKProductIDMap["422"] = "2019";
            m_UKProductIDMap["291"] = "880";
            m_UKProductIDMap["139"] = "881";
            m_UKProductIDMap["292"] = "881";
            m_UKProductIDMap["62"] = "881";
            m_UKProductIDMap["140"] = "882";
            m_UKProductIDMap["293"] = "882";
            m_UKProductIDMap["63"] = "882";
            m_UKProductIDMap["141"] = "883";
            m_UKProductIDMap["294"] = "883";
            m_UKProductIDMap["64"] = "883";
            m_UKProductIDMap["142"] = "884";
            m_UKProductIDMap["295"] = "884";
            m_UKProductIDMap["65"] = "884";
            m_UKProductIDMap["143"] = "885";
            m_UKProductIDMap["296"] = "885";
            m_UKProductIDMap["66"] = "885";
            m_UKProductIDMap["144"] = "886";
            m_UKProductIDMap["297"] = "886";
            m_UKProductIDMap["67"] = "886";
            m_UKProductIDMap["145"] = "887";
            m_UKProductIDMap["298"] = "887";
            m_UKProductIDMap["68"] = "887";
            m_UKProductIDMap["146"] = "888";
            m_UKProductIDMap["299"] = "888";
            m_UKProductIDMap["69"] = "888";
            m_UKProductIDMap["160"] = "889";
            m_UKProductIDMap["300"] = "889";
            m_UKProductIDMap["147"] = "890";
            m_UKProductIDMap["301"] = "890";
            m_UKProductIDMap["200"] = "942";
            m_UKProductIDMap["235"] = "942";
            m_UKProductIDMap["178"] = "942";
            m_UKProductIDMap["180"] = "942";
            m_UKProductIDMap["201"] = "943";
            m_UKProductIDMap["236"] = "943";
            m_UKProductIDMap["70"] = "943";
            m_UKProductIDMap["202"] = "944";
            m_UKProductIDMap["237"] = "944";
            m_UKProductIDMap["24"] = "944";
            m_UKProductIDMap["100"] = "944";
            m_UKProductIDMap["203"] = "945";
            m_UKProductIDMap["238"] = "945";
            m_UKProductIDMap["25"] = "945";
            m_UKProductIDMap["101"] = "945";
            m_UKProductIDMap["204"] = "946";
            m_UKProductIDMap["239"] = "946";
            m_UKProductIDMap["26"] = "946";
            m_UKProductIDMap["102"] = "946";
            m_UKProductIDMap["205"] = "947";
            m_UKProductIDMap["240"] = "947";
            m_UKProductIDMap["27"] = "947";
            m_UKProductIDMap["103"] = "947";
            m_UKProductIDMap["206"] = "948";
            m_UKProductIDMap["241"] = "948";
            m_UKProductIDMap["28"] = "948";
            m_UKProductIDMap["104"] = "948";
            m_UKProductIDMap["207"] = "949";
            m_UKProductIDMap["242"] = "949";
            m_UKProductIDMap["29"] = "949";
            m_UKProductIDMap["105"] = "949";
            m_UKProductIDMap["208"] = "950";
            m_UKProductIDMap["243"] = "950";
            m_UKProductIDMap["30"] = "950";
            m_UKProductIDMap["106"] = "950";
            m_UKProductIDMap["209"] = "951";
            m_UKProductIDMap["244"] = "951";
            m_UKProductIDMap["31"] = "951";
            m_UKProductIDMap["107"] = "951";
            m_UKProductIDMap["423"] = "2020";
            m_UKProductIDMap["255"] = "955";
            m_UKProductIDMap["256"] = "956";
            m_UKProductIDMap["32"] = "956";
            m_UKProductIDMap["108"] = "956";
            m_UKProductIDMap["257"] = "957";
            m_UKProductIDMap["33"] = "957";
            m_UKProductIDMap["109"] = "957";
            m_UKProductIDMap["258"] = "958";
            m_UKProductIDMap["34"] = "958";
            m_UKProductIDMap["110"] = "958";
            m_UKProductIDMap["259"] = "959";
            m_UKProductIDMap["35"] = "959";
            m_UKProductIDMap["111"] = "959";
            m_UKProductIDMap["260"] = "960";
            m_UKProductIDMap["36"] = "960";
            m_UKProductIDMap["112"] = "960";
            m_UKProductIDMap["261"] = "961";
            m_UKProductIDMap["37"] = "961";
            m_UKProductIDMap["113"] = "961";
            m_UKProductIDMap["262"] = "962";
            m_UKProductIDMap["38"] = "962";
            m_UKProductIDMap["114"] = "962";
            m_UKProductIDMap["263"] = "963";
            m_UKProductIDMap["39"] = "963";
            m_UKProductIDMap["115"] = "963";
            m_UKProductIDMap["264"] = "964";
            m_UKProductIDMap["40"] = "964";
            m_UKProductIDMap["116"] = "964";
            m_UKProductIDMap["181"] = "968";
            m_UKProductIDMap["265"] = "968";
            m_UKProductIDMap["179"] = "968";
            m_UKProductIDMap["117"] = "969";
            m_UKProductIDMap["266"] = "969";
            m_UKProductIDMap["41"] = "969";
            m_UKProductIDMap["118"] = "970";
            m_UKProductIDMap["267"] = "970";
            m_UKProductIDMap["42"] = "970";
            m_UKProductIDMap["119"] = "971";
            m_UKProductIDMap["268"] = "971";
            m_UKProductIDMap["43"] = "971";
            m_UKProductIDMap["120"] = "972";
            m_UKProductIDMap["269"] = "972";
            m_UKProductIDMap["44"] = "972";
            m_UKProductIDMap["121"] = "973";
            m_UKProductIDMap["270"] = "973";
            m_UKProductIDMap["45"] = "973";
            m_UKProductIDMap["122"] = "974";
            m_UKProductIDMap["271"] = "974";
            m_UKProductIDMap["46"] = "974";
            m_UKProductIDMap["123"] = "975";
            m_UKProductIDMap["272"] = "975";
            m_UKProductIDMap["47"] = "975";
            m_UKProductIDMap["124"] = "976";
            m_UKProductIDMap["273"] = "976";
            m_UKProductIDMap["48"] = "976";
            m_UKProductIDMap["125"] = "977";
            m_UKProductIDMap["274"] = "977";
            m_UKProductIDMap["49"] = "977";
            m_UKProductIDMap["126"] = "978";
            m_UKProductIDMap["275"] = "978";
            m_UKProductIDMap["50"] = "978";
            m_UKProductIDMap["157"] = "979";
            m_UKProductIDMap["276"] = "979";
            m_UKProductIDMap["158"] = "980";
            m_UKProductIDMap["277"] = "980";
            m_UKProductIDMap["424"] = "2021";
            m_UKProductIDMap["127"] = "2029";
            m_UKProductIDMap["278"] = "2029";
            m_UKProductIDMap["51"] = "2029";
            m_UKProductIDMap["128"] = "981";
            m_UKProductIDMap["279"] = "981";
            m_UKProductIDMap["52"] = "981";
            m_UKProductIDMap["129"] = "982";
            m_UKProductIDMap["280"] = "982";
            m_UKProductIDMap["53"] = "982";
            m_UKProductIDMap["130"] = "983";
            m_UKProductIDMap["281"] = "983";
            m_UKProductIDMap["54"] = "983";
            m_UKProductIDMap["131"] = "984";
            m_UKProductIDMap["282"] = "984";
            m_UKProductIDMap["55"] = "984";
            m_UKProductIDMap["132"] = "985";
            m_UKProductIDMap["283"] = "985";
            m_UKProductIDMap["56"] = "985";
            m_UKProductIDMap["133"] = "986";
            m_UKProductIDMap["284"] = "986";
            m_UKProductIDMap["57"] = "986";
            m_UKProductIDMap["134"] = "987";
            m_UKProductIDMap["285"] = "987";
            m_UKProductIDMap["58"] = "987";
            m_UKProductIDMap["135"] = "988";
            m_UKProductIDMap["286"] = "988";
            m_UKProductIDMap["59"] = "988";
            m_UKProductIDMap["136"] = "989";
            m_UKProductIDMap["287"] = "989";
            m_UKProductIDMap["60"] = "989";
            m_UKProductIDMap["137"] = "990";
            m_UKProductIDMap["288"] = "990";
            m_UKProductIDMap["61"] = "990";
            m_UKProductIDMap["159"] = "991";
            m_UKProductIDMap["289"] = "991";
            m_UKProductIDMap["138"] = "992";
            m_UKProductIDMap["290"] = "992";
            m_UKProductIDMap["371"] = "2004";
            m_UKProductIDMap["373"] = "2005";
            m_UKProductIDMap["374"] = "2006";
            m_UKProductIDMap["375"] = "2007";
            m_UKProductIDMap["382"] = "2008";
            m_UKProductIDMap["384"] = "2009";
            m_UKProductIDMap["385"] = "2010";
            m_UKProductIDMap["386"] = "2011";
            m_UKProductIDMap["359"] = "2190";
            m_UKProductIDMap["363"] = "2191";
            m_UKProductIDMap["347"] = "2192";
            m_UKProductIDMap["425"] = "2022";
            m_UKProductIDMap["426"] = "2023";
        }

        /// <summary>
        /// Convert calls this on every conversion, so all maps are rebuilt;
        /// XMLUtils.InitHangerSeriesMap runs here, before any hanger FamilyName is converted.
        /// </summary>
        void InitMaps()
        {
            InitUKProductIDMap();
            XMLUtils.InitHangerSeriesMap();
            InitFieldInitMap();
        }

        /// <summary>
        /// Calls UpdateFacets first, then passes 1 for ENG and 0 for any other locale to both
        /// SetAppLocaleMetric and SetCurrentLocale. Convert runs this before writing because
        /// GetDimensionStr formats through GetString.
        /// </summary>
        void InitUCF()
        {
            int bIsMetric = 0;
            ConvertUserDatabase.UpdateFacets();

            if (s_locale == "ENG")
            {
                bIsMetric = 1;
            }

            ConvertUserDatabase.SetAppLocaleMetric(bIsMetric);
            ConvertUserDatabase.SetCurrentLocale(bIsMetric);
        }

        /// <summary>
        /// Exports every record type to its own XML file and returns true if all queries and writes
        /// succeed. The first failing query or write stops the loop, sets strError and returns
        /// false, and files written for earlier types are left in place. A locale rejected by
        /// XMLUtils.ValidateLocale returns false before any field is changed.
        /// </summary>
        public bool Convert(string userDbPathName, string locale, out string strError)
        {
            bool success = true;
            // The locale is upper-cased, so "eng" and "ENG" behave the same in every comparison
            // below.
            string strLocale = locale.ToUpper();

            if (!XMLUtils.ValidateLocale(strLocale, out strError))
            {
                return false;
            }

            s_userDbPathName = userDbPathName;
            s_locale = strLocale;
            // A new duplicate map for each call; InitMaps likewise rebuilds the other maps.
            m_isDupUserProductName = new NameValueCollection();

            InitMaps();
            m_culture = CultureInfo.CreateSpecificCulture("en-US");
            InitUCF();

            string connectionString = GetConnectionString();
            DataSet userDatalineStyleDataset = new DataSet();

            // Line styles are loaded once and reused for every record type; if this query fails,
            // no file is written.
            success = SelectRows(userDatalineStyleDataset, connectionString, "Select * FROM T_LineStyles;", out strError);
            if (!success)
            {
                return success;
            }

            // The four arrays below are indexed by RecordType and must keep its order. The output
            // file is the file name plus the locale plus ".xml", for example "UserFramingENG.xml".
            string[] fileNames =
            {
                        "userdata",//RecordType.Manufacturer
                        "UserMaterials",//RecordType.HeaderMaterial
                        "UserMisc",//RecordType.UserAccessory
                        "UserFraming",//RecordType.UserFraming
                        "Simpson",//RecordType.SimpsonHanger
                        "USP",//RecordType.USPHanger
                        "Dordatix",//RecordType.DordatixProduct
            };

            // Row element names. The dataset name always adds an 's', and so does the root
            // element, except for Manufacturer, whose root stays "userdata".
            string[] elementNames =
            {
                        "userdata",//RecordType.Manufacturer
                        "HeaderMaterial",//RecordType.HeaderMaterial
                        "Product",//RecordType.UserAccessory
                        "Product",//RecordType.UserFraming
                        "Product",//RecordType.SimpsonHanger
                        "Product",//RecordType.USPHanger
                        "Product",//RecordType.DordatixProduct
            };

            // Category passed to XMLUtils.WriteStartElement for each file.
            string[] xmlCategories =
            {
                        "internal",//RecordType.Manufacturer
                        "internal",//RecordType.HeaderMaterial
                        "Miscellaneous",//RecordType.UserAccessory
                        "Framing",//RecordType.UserFraming
                        "Hangers",//RecordType.SimpsonHanger
                        "Hangers",//RecordType.USPHanger
                        "Framing",//RecordType.DordatixProduct
            };

            // Each query aliases its columns to the element names that GetElementString and
            // WriteElement test for, and the column order becomes the element order in the XML.
            // The framing query scales Width and Depth by 0.0254. The framing and DordatixProduct
            // queries carry default line style columns that UpdateFraming overwrites, and the
            // HeaderMaterial entry is null because the loop skips that type.
            string[] queryStrs =
            {
                        "SELECT DISTINCTROW T_Manufacturer.Name AS Manufacturer FROM T_Manufacturer;",//RecordType.Manufacturer
                        null,//RecordType.HeaderMaterial
                        "SELECT DISTINCTROW T_Accessory.Product AS Name, T_Manufacturer.Name AS Manufacturer, 0 AS Width, 0 AS Depth, T_User.IsStocked AS Stocked, \"Available\" AS Availability, T_User.Price, T_User.FixedModify AS Type, T_User.DiscountA AS A, T_User.DiscountB AS B, T_User.DiscountC AS C, T_Accessory.Description, T_User.SKU AS ProductCode, \"Miscellaneous\" AS FamilyName, T_Accessory.ProductID\nFROM T_User INNER JOIN (T_Accessory LEFT JOIN T_Manufacturer ON T_Accessory.ManufacturerID = T_Manufacturer.ID) ON T_User.ID = T_Accessory.PriceID;",//RecordType.UserAccessory
                        "SELECT DISTINCTROW T_UserFraming.Product AS Name, T_Manufacturer.Name AS Manufacturer, 0.0254*[T_UserFraming].[Width] AS Width, 0.0254*[T_UserFraming].[Depth] AS Depth, T_User.IsStocked AS Stocked, \"Available\" AS Availability, T_User.Price, T_User.FixedModify AS Type, T_User.DiscountA AS A, T_User.DiscountB AS B, T_User.DiscountC AS C, T_UserFraming.Type AS HeaderMaterial, T_UserFraming.Description, T_User.SKU AS ProductCode, \"20.1168\" AS MaxLen, \"Framing\" AS FamilyName, T_UserFraming.ProductID, \"0\" AS ColorLightBkgnd, \"1\" AS LineWidthLightBkgnd, \"0\" AS StyleLightBkgnd, \"0\" AS PatternLightBkgnd, \"0\" AS FactorLightBkgnd, \"0\" AS ColorDarkBkgnd, \"1\" AS LineWidthDarkBkgnd, \"0\" AS StyleDarkBkgnd, \"0\" AS PatternDarkBkgnd, \"0\" AS FactorDarkBkgnd FROM T_Manufacturer RIGHT JOIN (T_User INNER JOIN T_UserFraming ON T_User.ID = T_UserFraming.PriceID) ON T_Manufacturer.ID = T_UserFraming.ManufacturerID;",//RecordType.UserFraming
                        "SELECT T_User.Model AS Name, T_User.Manufacturer, \"0\" AS Width, \"0\" AS Depth, T_User.IsStocked AS Stocked, \"Available\" AS Availability, T_User.Price, T_User.FixedModify AS Type, T_User.DiscountA AS A, T_User.DiscountB AS B, T_User.DiscountC AS C, T_User.Description, T_User.SKU AS ProductCode, \"\" AS FamilyName, T_User.ProductID\nFROM T_User WHERE (((T_User.Manufacturer)=\"Simpson Strong-Tie\"));",//RecordType.SimpsonHanger
                        "SELECT T_User.Model AS Name, T_User.Manufacturer, \"0\" AS Width, \"0\" AS Depth, T_User.IsStocked AS Stocked, \"Available\" AS Availability, T_User.Price, T_User.FixedModify AS Type, T_User.DiscountA AS A, T_User.DiscountB AS B, T_User.DiscountC AS C, T_User.Description, T_User.SKU AS ProductCode, \"\" AS FamilyName, T_User.ProductID FROM T_User\nWHERE (((T_User.Manufacturer)=\"United Steel Products\"));",//RecordType.USPHanger
                        "SELECT DISTINCTROW T_User.Model AS Name, \"Dordatix Cascade Corp.\" AS Manufacturer, 0.0 AS Depth, 0.0 AS Width, T_User.IsStocked AS Stocked, \"\" AS Discontinued, \"Available\" AS Availability, T_User.Price, T_User.FixedModify AS Type, T_User.DiscountA AS A, T_User.DiscountB AS B, T_User.DiscountC AS C, 0.0 AS MaxLen, T_User.Description, T_User.SKU AS ProductCode, \"\" AS FamilyName, \"\" AS TypeName, T_User.ProductID, \"\" AS DepthString,  \"\" AS WidthString, \"0\" AS ColorLightBkgnd, \"1\" AS LineWidthLightBkgnd, \"0\" AS StyleLightBkgnd,\n\"0\" AS PatternLightBkgnd, \"0\" AS FactorLightBkgnd, \"0\" AS ColorDarkBkgnd, \"1\" AS LineWidthDarkBkgnd, \"0\" AS StyleDarkBkgnd, \"0\" AS PatternDarkBkgnd, \"0\" AS FactorDarkBkgnd\nFROM T_User WHERE T_User.Source=\"BC Product\" AND T_User.Model IS NOT NULL;",//RecordType.DordatixProduct
            };

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.NewLineOnAttributes = false;

            // Runs from Manufacturer to DordatixProduct inclusive; HeaderMaterial is always
            // skipped, and USPHanger is exported only for the ENU locale.
            for (int i = (int)RecordType.Manufacturer; i < (int)RecordType.DordatixProduct + 1; ++i)
            {
                if (i == (int)RecordType.HeaderMaterial)
                {
                    continue;
                }

                if (i == (int)RecordType.USPHanger && s_locale != "ENU")
                {
                    continue;
                }

                DataSet userDataDataset = new DataSet(elementNames[i] + 's');
                // A failed query stops the loop, and Convert returns false with the message from
                // SelectRows.
                success = SelectRows(userDataDataset, connectionString, queryStrs[i], out strError);
                if (!success)
                {
                    break;
                }

                // A type with no rows writes no XML file.
                if (userDataDataset.Tables[0].Rows.Count < 1)
                {
                    continue;
                }

                foreach (DataTable table in userDataDataset.Tables)
                {
                    table.TableName = elementNames[i];
                }

                if (i == (int)RecordType.UserFraming || i == (int)RecordType.UserAccessory)
                {
                    // Only these two types rename duplicate names, so only they need the duplicate
                    // flags, which must be set before writing.
                    UpdateDupUserProductName(userDataDataset);
                }

                // Patches line styles into framing and DordatixProduct rows in place; other types
                // return unchanged.
                UpdateFraming(userDataDataset, userDatalineStyleDataset, i);

                // XML
                string fileName = fileNames[i] + s_locale + ".xml";
                string xmlPath = GetXmlPath(fileName);
                XmlWriter writer = XmlWriter.Create(xmlPath, settings);
                string element = elementNames[i];

                if (i != (int)RecordType.Manufacturer)
                {
                    element += 's';
                }

                XMLUtils.WriteStartElement(writer, element, fileNames[i], xmlCategories[i], s_locale);

                if (i == (int)RecordType.Manufacturer)
                {
                    // Manufacturer rows are written directly inside this extra Manufacturers
                    // element, which is closed after the rows.
                    writer.WriteStartElement("Manufacturers");
                }

                // An exception while writing, such as an int.Parse failure on a color value, sets
                // strError, closes the writer and stops the loop.
                try
                {
                    WriteElements(userDataDataset, i, elementNames[i], writer);
                }
                catch (Exception e)
                {
                    strError = e.Message;
                    success = false;
                    writer.Close();
                    break;
                }

                if (i == (int)RecordType.Manufacturer)
                {
                    writer.WriteEndElement();
                }

                XMLUtils.EndXML(writer, xmlPath);
            }


            return success;
        }

        /// <summary>
        /// Reads the user database path from a string value under HKEY_LOCAL_MACHINE; it returns
        /// null if that value is missing or is not a string.
        /// </summary>
        public static string GetDatabasePath()
        {
            string sPathName = "";

            // User database
            RegistryKey key;
            key = Registry.LocalMachine.OpenSubKey("Software\\Dordatix Cascade Corp.\\Databases");

            sPathName = key.GetValue("BC User Products") as string;
            key.Close();

            return sPathName;
        }

    }
}
