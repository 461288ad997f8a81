/*
 * Turns a ReportDescriptionHeader into indented XML, either as a byte array or as a file, reads
 * one back from a file, and infers an XSD from a sample XML file. Before each serialization,
 * GenerateXmlAttributeOverrides walks the object graph by reflection. For every primitive, enum
 * and array property it finds, it registers an empty override whose XmlDefaultValue is null.
 * Because an override replaces the XML attributes declared on that member, a declared default no
 * longer causes the value to be left out. None of the public methods throw: any exception is shown
 * in a message box and the streams are closed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Collections;

namespace ElnoRo
{
    public class XmlCreator
    {

        /// <summary>
        /// Key for an override already registered: the property name plus the owning instance's
        /// ToString() text, compared field by field in the List.Contains checks below.
        /// </summary>
        public struct AttributesOverrided
        {
            public string attribute;
            public string type;
        }



        /// <summary>
        /// On failure the message is shown and whatever bytes were written so far, possibly none,
        /// are returned, since ToArray still works after a MemoryStream is closed.
        /// </summary>
        public static byte[] serializeXml(AlveRen.ReportDescriptionHeader rdh)
        {
            MemoryStream memoryStream = null;
            try
            {

                memoryStream = new MemoryStream();
                XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();

                // The overrides must be filled from this instance before the serializer is built,
                // because XmlSerializer takes them only through its constructor.
                XmlCreator.GenerateXmlAttributeOverrides(rdh, xmlAttributeOverrides);

                XmlSerializer serializer = new XmlSerializer(typeof(AlveRen.ReportDescriptionHeader), xmlAttributeOverrides);
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    // If set to true XmlWriter will add line breaks and indent elements
                    Indent = true,

                };

                // Disposing the writer flushes it, so the stream holds the whole document before
                // it is closed and copied out.
                using (XmlWriter writer = XmlWriter.Create(memoryStream, settings))
                {
                    serializer.Serialize(writer, rdh);
                }

                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);

                if (memoryStream != null)
                {
                    memoryStream.Close();
                }
            }

            return memoryStream.ToArray();
        }


        /// <summary>
        /// Same steps as the in-memory overload, but FileMode.Create creates destinationFile or
        /// truncates an existing one.
        /// </summary>
        public static void serializeXml(AlveRen.ReportDescriptionHeader rdh, String destinationFile)
        {
            FileStream fileStream = null;
            try
            {

                fileStream = new FileStream(destinationFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                XmlAttributeOverrides xmlAttributeOverrides = new XmlAttributeOverrides();


                XmlCreator.GenerateXmlAttributeOverrides(rdh, xmlAttributeOverrides);

                XmlSerializer serializer = new XmlSerializer(typeof(AlveRen.ReportDescriptionHeader), xmlAttributeOverrides);
                XmlWriterSettings settings = new XmlWriterSettings
                {
                    // If set to true XmlWriter will add line breaks and indent elements
                    Indent = true,

                };

                using (XmlWriter writer = XmlWriter.Create(fileStream, settings))
                {
                    serializer.Serialize(writer, rdh);
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }

        /// <summary>
        /// The serializer here is built without overrides, so reading relies only on the attributes
        /// declared on the types; on any failure the message is shown and null is returned.
        /// </summary>
        public static AlveRen.ReportDescriptionHeader deserializeXml(String filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(AlveRen.ReportDescriptionHeader));
            FileStream fileStream = null;
            AlveRen.ReportDescriptionHeader rdh = null;

            try
            {



                fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);


                // Use the Deserialize method to restore the object's state.
                using (XmlReader reader = XmlReader.Create(fileStream))
                {
                    rdh = (AlveRen.ReportDescriptionHeader)serializer.Deserialize(reader);
                }

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

            return rdh;
        }


        /// <summary>
        /// Writes every schema in the inferred set, one after another, into the same destination
        /// file.
        /// </summary>
        public static void createSchema(String xmlFile, String destinationFile)
        {
            FileStream fileStream = null;
            XmlReader xmlReader = null;

            try
            {
                // Write out schemas
                fileStream = new FileStream(destinationFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                xmlReader = XmlReader.Create(xmlFile);
                XmlSchemaSet schemaSet;

                XmlSchemaInference schemaInference = new XmlSchemaInference();
                schemaSet = schemaInference.InferSchema(xmlReader);

                foreach (XmlSchema schema in schemaSet.Schemas())
                {
                    schema.Write(fileStream);
                }

               if (xmlReader != null) {
                xmlReader.Close();
               }
                

                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);

                if (xmlReader != null)
                {
                    xmlReader.Close();
                }


                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }

        }


        /// <summary>
        /// Recursively visits public instance properties and records each registration in
        /// attributesOverrided, which is created on the first call and passed down so that nested
        /// calls share it with the same overrides object. For example, a header with an int
        /// property Count and an enum property Unit yields two overrides, one for (header type,
        /// "Count") and one for (header type, "Unit").
        /// </summary>
        private static XmlAttributeOverrides GenerateXmlAttributeOverrides(object instance, XmlAttributeOverrides xmlAttributeOverrides, List<XmlCreator.AttributesOverrided> attributesOverrided = null) {

            if ( attributesOverrided == null) {
                attributesOverrided = new List<XmlCreator.AttributesOverrided>();
            }


            // Only properties are visited; public fields get no overrides.
            foreach (var item in instance.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {

                // Checks both the tracking list and the overrides object for this type and member,
                // so a type reached again through another path is not registered twice.
                if (item.PropertyType.IsPrimitive || item.PropertyType.IsEnum)
                {

                    XmlCreator.AttributesOverrided a;
                    a.attribute = item.Name;
                    // For a class that does not override ToString, this is its full type name.
                    a.type = instance.ToString();

                    if (!attributesOverrided.Contains(a) && xmlAttributeOverrides[instance.GetType(), a.attribute] == null)
                    {
                        XmlAttributes xmlAttributes = new XmlAttributes();
                        xmlAttributes.XmlDefaultValue = null;
                        xmlAttributeOverrides.Add(instance.GetType(), item.Name, xmlAttributes);
                        attributesOverrided.Add(a);
                    }
                }
                else if (item.PropertyType.IsArray)
                {
                    // Arrays get the same override but are checked only against the tracking list,
                    // and their elements are not visited.
                    XmlCreator.AttributesOverrided a;
                    a.attribute = item.Name;
                    a.type = instance.ToString();

                    if (!attributesOverrided.Contains(a))
                    {
                        XmlAttributes xmlAttributes = new XmlAttributes();
                        xmlAttributes.XmlDefaultValue = null;
                        xmlAttributeOverrides.Add(instance.GetType(), item.Name, xmlAttributes);
                        attributesOverrided.Add(a);
                    }

                }
                else if (item.PropertyType.IsGenericType)
                {

                    // A null list or a generic value that is not an IList adds nothing.
                    IList list = item.GetValue(instance, null) as IList;
                    // An empty list or a list of arrays adds nothing, and only the first element is
                    // visited, so other element types in the list get no overrides.
                    if (list != null && list.Count != 0 && !list[0].GetType().IsArray)
                    {
                        GenerateXmlAttributeOverrides(list[0], xmlAttributeOverrides, attributesOverrided);
                    }

                }
                else if (item.PropertyType.IsClass)
                {
                    // Null values are skipped, so a class's members get overrides only if some
                    // instance of it is non-null in this graph; a header whose nested object is
                    // null gets overrides only for its own primitive, enum and array properties.
                    if (item.GetValue(instance, null) != null)
                    {
                        GenerateXmlAttributeOverrides(item.GetValue(instance, null), xmlAttributeOverrides, attributesOverrided);

                    }
                }
            }


            // The callers in this class ignore the return value and rely on the overrides object
            // they passed in, which has been filled in place.
            return xmlAttributeOverrides;
        }

    }
}
