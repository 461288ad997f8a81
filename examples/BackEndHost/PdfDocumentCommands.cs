/*
 * Two console commands open a PDF through PdfDocument: pdfinfo prints its page count, the listed
 * Info entries and its security settings, and pdfprotect clears two permissions, encrypts the
 * document when it is not encrypted yet and saves it under a new path. Each checks its argument
 * count first and returns 2 on a usage error, 1 when an InvalidOperationException reaches its
 * catch, and 0 otherwise.
 */
using System;
using DordeRo.Pdf;

namespace BackEndHost
{
    internal static partial class Program
    {
        /// <summary>
        /// The Info keys pdfinfo prints, in this order; a key whose Info value is null is skipped,
        /// so a document with no Info entries prints none of these lines.
        /// </summary>
        private static readonly string[] s_InfoKeys =
            { "Title", "Author", "Subject", "Keywords", "Creator", "Producer", "CreationDate", "ModDate" };

        /// <summary>
        /// pdfinfo file.pdf [password]: opens the PDF (with its owner or user password) and prints
        /// its page count, Info entries, encryption, permissions and how it was opened.
        /// </summary>
        private static int PdfInfo(string[] pArgs)
        {
            if (pArgs.Length < 1)
            {
                Console.Error.WriteLine("usage: BackEndHost pdfinfo <file.pdf> [password]");
                return 2;
            }
            try
            {
                // Only a second argument is passed as the password; with one argument null goes
                // in.
                using (PdfDocument lDocument = new PdfDocument(pArgs[0], pArgs.Length > 1 ? pArgs[1] : null))
                {
                    lDocument.Open();
                    Console.WriteLine("Pages: " + lDocument.Catalog.Pages.PageCount);
                    foreach (string lKey in s_InfoKeys)
                    {
                        if (lDocument.Info[lKey] != null)
                        {
                            Console.WriteLine(lKey + ": " + lDocument.Info[lKey]);
                        }
                    }
                    Console.WriteLine("Encryption: " + lDocument.EncryptionAlgorithm);
                    Console.WriteLine("Permissions: " + lDocument.Permissions);
                    Console.WriteLine("Authentication: " + lDocument.AuthenticationMode);
                }
            }
            catch (InvalidOperationException lException)
            {
                // Only InvalidOperationException becomes exit code 1; any other exception leaves
                // the method.
                Console.Error.WriteLine(lException.Message);
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// pdfprotect in.pdf out.pdf owner [user]: opens the PDF, sets the passwords, takes away
        /// changing and copying its contents, encrypts it (AES 128 bits unless it is encrypted
        /// already) and saves it as out.pdf.
        /// </summary>
        private static int PdfProtect(string[] pArgs)
        {
            if (pArgs.Length < 3)
            {
                Console.Error.WriteLine("usage: BackEndHost pdfprotect <in.pdf> <out.pdf> <owner> [user]");
                return 2;
            }
            try
            {
                using (PdfDocument lDocument = new PdfDocument(pArgs[0]))
                {
                    lDocument.Open();
                    // Path is changed after Open and before Save, so Save writes to out.pdf.
                    lDocument.Path = pArgs[1];
                    lDocument.OwnerPassword = pArgs[2];
                    lDocument.UserPassword = pArgs.Length > 3 ? pArgs[3] : null;
                    // Clears just these two flags and keeps every other flag the document already
                    // grants.
                    lDocument.Permissions &= ~(AccessPermissions.ModifyContents | AccessPermissions.CopyContents);
                    // An algorithm that is already set is kept, so only an unencrypted input gets
                    // AES with 128 bits.
                    if (lDocument.EncryptionAlgorithm == EncryptionAlgorithm.None)
                    {
                        lDocument.EncryptionAlgorithm = EncryptionAlgorithm.AesWith128Bits;
                    }
                    lDocument.Save();
                    // The encryption and permissions printed here are the values the document
                    // holds after Save.
                    Console.WriteLine("Saved " + pArgs[1] + ": " + lDocument.EncryptionAlgorithm + ", permissions " + lDocument.Permissions + ".");
                }
            }
            catch (InvalidOperationException lException)
            {
                Console.Error.WriteLine(lException.Message);
                return 1;
            }
            return 0;
        }
    }
}
