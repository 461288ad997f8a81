using DordeRo.Pdf.Creators.Plumbing;

namespace DordeRo.Pdf.Creators
{
    /// <summary>
    /// The PDF creator printer that is installed under "App Dir" of the registry key that
    /// CynoLio.Creator reads. Making one loads its options file (see PdfCreator.Initialize).
    /// </summary>
    public class PdfCreation : PdfCreator
    {
        /// <summary>
        /// Loads the creator's options, copying them from the installation on first use.
        /// </summary>
        public PdfCreation()
        {
            Initialize();
        }

        /// <summary>
        /// The last part of the registry key that CynoLio.Creator opens; the program is this name
        /// with .exe in the "App Dir" folder.
        /// </summary>
        internal override string ProcessName
        {
            get { return "SolidPDFCreator"; }
        }

        /// <summary>
        /// The printer is installed under the creator's own name.
        /// </summary>
        internal override string PrinterName
        {
            get { return ProcessName; }
        }

        /// <summary>
        /// The settings folder in the application-data folder, named like the registry key.
        /// </summary>
        internal override string AppDataFolderPath
        {
            get { return ProcessName; }
        }
    }
}
