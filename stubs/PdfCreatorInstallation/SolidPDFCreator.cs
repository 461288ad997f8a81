// Stand-in for the PDF creator printer's program, which cannot be had: it does nothing, and
// carries the file version that CynoLio.Creator and PdfCreator's Version and Build read.
using System.Reflection;

[assembly: AssemblyFileVersion("5.1.7.2")]

internal static class Program
{
    private static void Main()
    {
    }
}
