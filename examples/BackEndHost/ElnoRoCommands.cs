using System;
using System.IO;
using AlveRen;
using ElnoRo;
using ProtoBuf;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// xls report.xml: sends the report to the workbook export as a protobuf stream; the
        /// selection dialog says what is written and where.
        /// </summary>
        private static int ElnoRoXls(string[] pArgs)
        {
            ReportDescriptionHeader lReport = ReadReport(pArgs);
            if (lReport == null) return 1;
            new SendToGAPI().xlsExport(ToProtobuf(lReport));
            Console.WriteLine("Sent " + pArgs[0] + " to the workbook export.");
            return 0;
        }

        /// <summary>
        /// floor report.xml: sends the report's floor payload to the floor workbook export.
        /// </summary>
        private static int ElnoRoFloor(string[] pArgs)
        {
            ReportDescriptionHeader lReport = ReadReport(pArgs);
            if (lReport == null) return 1;
            new SendToGAPI().xlsExportFloor(lReport);
            Console.WriteLine("Sent " + pArgs[0] + " to the floor workbook export.");
            return 0;
        }

        /// <summary>
        /// xml report.xml: sends the report to the XML export, which writes it to the report's
        /// project file name.
        /// </summary>
        private static int ElnoRoXml(string[] pArgs)
        {
            ReportDescriptionHeader lReport = ReadReport(pArgs);
            if (lReport == null) return 1;
            new SendToXML().SaveToXML(ToProtobuf(lReport));
            Console.WriteLine("Sent " + pArgs[0] + " to the XML export.");
            return 0;
        }

        /// <summary>
        /// schema report.xml out.xsd: infers a schema from the XML file.
        /// </summary>
        private static int ElnoRoSchema(string[] pArgs)
        {
            if (pArgs.Length < 2)
            {
                Console.Error.WriteLine("usage: BackEndHost schema <report.xml> <out.xsd>");
                return 2;
            }
            XmlCreator.createSchema(pArgs[0], pArgs[1]);
            Console.WriteLine("Wrote the schema of " + pArgs[0] + " to " + pArgs[1] + ".");
            return 0;
        }

        /// <summary>
        /// Reads the report written as XML; XmlCreator shows its own message when it cannot.
        /// </summary>
        private static ReportDescriptionHeader ReadReport(string[] pArgs)
        {
            if (pArgs.Length < 1)
            {
                Console.Error.WriteLine("usage: BackEndHost xls|floor|xml <report.xml>");
                return null;
            }
            return XmlCreator.deserializeXml(pArgs[0]);
        }

        private static Stream ToProtobuf(ReportDescriptionHeader pReport)
        {
            MemoryStream lStream = new MemoryStream();
            Serializer.Serialize(lStream, pReport);
            lStream.Position = 0;
            return lStream;
        }
    }
}
