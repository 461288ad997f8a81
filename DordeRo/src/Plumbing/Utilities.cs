using System;
using System.IO;

namespace DordeRo.Plumbing
{
    /// <summary>
    /// Helpers shared by the documents and converters.
    /// </summary>
    internal static class Utilities
    {
        /// <summary>
        /// A new path in the temporary folder that names no file or folder yet, for example
        /// "/tmp/3f2a...e1.pdf" for "pdf".
        /// </summary>
        /// <param name="extension">The extension, without its dot.</param>
        internal static string CreateUniqueTempFileName(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + extension);
        }

        /// <summary>
        /// The second value of a create call into the native engine, made from the first. The
        /// engine refuses a create call whose values do not match.
        /// </summary>
        internal static int QuizEgo(int value)
        {
            unchecked
            {
                uint mixed = (uint)value * 0x9E3779B1u;
                mixed ^= mixed >> 15;
                mixed *= 0x85EBCA77u;
                return (int)(mixed ^ (mixed >> 13));
            }
        }
    }

    /// <summary>
    /// Thrown when no license permits the product that is asked for.
    /// </summary>
    public class LicenseNotFoundException : InvalidOperationException
    {
        public LicenseNotFoundException(string message)
            : base(message)
        {
        }
    }
}
