/*
 * Deserializes a protobuf report header from a stream and strips all report details from it. What
 * is left is written as XML to the project file path named in the first report detail.
 */
using System.Windows.Forms;
using System.IO;
using CSUtil;
using AlveRen;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel.Design;



namespace ElnoRo
{
    public class SendToXML
    {


        public void SaveToXML(Stream pSendToXMLInfoStream)
        {
            byte[] lInputBytes = StreamUtil.StreamToByteArray(pSendToXMLInfoStream);
 
            Stream lInputStream = new MemoryStream(lInputBytes);

            ReportDescriptionHeader lReportHeader = ProtoBuf.Serializer.Deserialize<ReportDescriptionHeader>(lInputStream);
            List<ReportDetails> lReportDetailsColl = lReportHeader.reportDetailColl;

            if (lReportDetailsColl != null && lReportDetailsColl.Count > 0)
            {
                ReportInformation lReportInformation = lReportDetailsColl[0].reportInformation;
                // The path is read before the Clear below, which discards the detail it comes
                // from; with no report information, nothing is written.
                string lFilePath = lReportInformation != null ? lReportInformation.strProjectFileName : null;
                lReportHeader.reportDetailColl.Clear();//remove report
                if (lReportInformation != null)
                {
                    XmlCreator.serializeXml(lReportHeader, lFilePath);
                }
            }

        }
    }
}
