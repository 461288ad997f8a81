using System;
using System.Linq;

namespace BackEndHost
{
    /// <summary>
    /// Does the desktop program's part for each hosted job: one command a job, reading the input
    /// named on the command line and calling the part's entry point.
    /// </summary>
    internal static partial class Program
    {
        [STAThread]
        private static int Main(string[] pArgs)
        {
            string lCommand = pArgs.Length > 0 ? pArgs[0] : "";
            string[] lArgs = pArgs.Skip(1).ToArray();
            switch (lCommand)
            {
                case "convertdb": return ConvertDb(lArgs);
                case "update": return CalcUpdate(lArgs);
                case "xls": return ElnoRoXls(lArgs);
                case "floor": return ElnoRoFloor(lArgs);
                case "xml": return ElnoRoXml(lArgs);
                case "schema": return ElnoRoSchema(lArgs);
                case "pdfcreator": return PdfCreatorStatus(lArgs);
                case "pdftext": return PdfText(lArgs);
                case "pdfimages": return PdfImages(lArgs);
                case "pdfword": return PdfWord(lArgs);
                case "pdfinfo": return PdfInfo(lArgs);
                case "pdfprotect": return PdfProtect(lArgs);
                default:
                    Console.Error.WriteLine("usage: BackEndHost <command> [arguments] (see README.md)");
                    return 2;
            }
        }
    }
}
