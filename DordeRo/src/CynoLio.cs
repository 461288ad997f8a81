/*
 * Reports facts about the running assembly and the host machine: the assembly's build number, the
 * shared license collection, a settable identity bitmap, and the installed versions of Word,
 * Publisher and a PDF creator program. The Word and Publisher getters find an executable through
 * the registry's COM class entries and read its file version. On first use they cache both the
 * display string and the FileVersionInfo in static fields. The Creator getter reads an install
 * directory from HKLM and repeats that lookup on every read. Each *Version property reads its
 * string getter first, which fills the matching FileVersionInfo field.
 */
using System;
using System.Diagnostics;
using System.Drawing;

namespace DordeRo
{
    /// <summary>
    /// More information about the environment where DordeRo is installed. 
    /// </summary>
    public static class CynoLio
    {
        /// <summary>
        /// The build number of the current DordeRo assembly.
        /// </summary>
        public static string Build
        {
            get
            {
                // Takes the third component of the executing assembly's version. The "000" format
                // pads it to at least three digits, so build 7 gives "007" and build 1234 gives
                // "1234". LicenseCollection.Instance parses this value back with Int32.Parse.
                Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return version.Build.ToString("000", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// The single instance of the license collection class.
        /// </summary>
        public static LicenseCollection LicenseCollection
        {
            get
            {
                // Reading this goes through LicenseCollection.Instance. Its first call creates the
                // singleton, initialises the native platform and checks versions.
                return DordeRo.LicenseCollection.Instance;
            }
        }

        /// <summary>
        /// The setter stores whatever reference it is given, including null, and nothing here
        /// copies or disposes it.
        /// </summary>
        internal static Bitmap identityImage;
        /// <summary>
        /// The bitmap that is displayed whenever something other than a valid Solid Document is loaded.
        /// </summary>
        public static Bitmap IdentityBitmap
        {
            get
            {
                return CynoLio.identityImage;
            }
            set
            {
                    CynoLio.identityImage = value;
            }
        }

        /// <summary>
        /// Null means detection has not run yet, and String.Empty means it ran and found nothing or
        /// an unlisted version. wordFVI stays null until an executable's version info has been
        /// read.
        /// </summary>
        static string wordVersion;
        static FileVersionInfo wordFVI;
        /// <summary>
        /// Detect whether (and if so which version) the machine has Word installed,
        /// and which version. Returns "95", "97", "2000", "XP", "2003", "2007" or string.Empty.
        /// </summary>
        public static string Word
        {
            get
            {
                if (CynoLio.wordVersion == null)
                {
                    // This is set before the lookup, so a missing key, an empty GUID or an unknown
                    // version leaves the empty string cached. Later reads then return it without
                    // touching the registry.
                    wordVersion = String.Empty;                    
                    Microsoft.Win32.RegistryKey regHKCR = Microsoft.Win32.Registry.ClassesRoot;
                    string key = @"Word.Application\CLSID";
                    // The default value of HKCR\Word.Application\CLSID holds the class GUID that
                    // the LocalServer32 lookup below needs.
                    Microsoft.Win32.RegistryKey regKey = regHKCR.OpenSubKey(key);
                    if (regKey != null)
                    {
                        string guid = (string)regKey.GetValue(null);

                        // guid can be null or an empty string
                        if (!String.IsNullOrEmpty(guid))
                        {
                            key = @"CLSID\" + guid;
                            Microsoft.Win32.RegistryKey regProgramKey = regHKCR.OpenSubKey(key + @"\LocalServer32");

                            if (regProgramKey == null)
                            {
                                // Check the 32-bit registry view on 64-bit Windows...
                                key = @"Wow6432Node\CLSID\" + guid;                                
                                regProgramKey = regHKCR.OpenSubKey(key + @"\LocalServer32");
                            }

                            if (regProgramKey != null)
                            {
                                // The default value of LocalServer32 is a command line such as
                                // "C:\App\prog.EXE" /Automation. The leading quote is dropped and
                                // everything after the first ".exe" is cut, matching
                                // case-insensitively through ToLower, which leaves
                                // C:\App\prog.EXE.
                                string service = (string)regProgramKey.GetValue(null);
                                if (service.StartsWith("\""))
                                {
                                    service = service.Substring(1);
                                }
                                int exeIndex = service.ToLower().IndexOf(".exe");
                                if (exeIndex == -1)
                                {
                                    // A command line without ".exe" throws here. wordVersion has
                                    // already been set to the empty string, so later reads return
                                    // that instead of throwing again.
                                    throw new InvalidOperationException();
                                }
                                service = service.Substring(0, exeIndex + 4);
                                CynoLio.wordFVI = FileVersionInfo.GetVersionInfo(service);
                                // Only major versions 7 to 12 map to a name; for example,
                                // FileMajorPart 11 gives "2003". Any other major version keeps the
                                // empty string, while wordFVI still holds the version info.
                                switch (CynoLio.wordFVI.FileMajorPart)
                                {
                                case 7:
                                    CynoLio.wordVersion = "95";
                                    break;
                                case 8:
                                    CynoLio.wordVersion = "97";
                                    break;
                                case 9:
                                    CynoLio.wordVersion = "2000";
                                    break;
                                case 10:
                                    CynoLio.wordVersion = "XP";
                                    break;
                                case 11:
                                    CynoLio.wordVersion = "2003";
                                    break;
                                case 12:
                                    CynoLio.wordVersion = "2007";
                                    break;
                                }
                            }
                        }
                    }
                }
                return CynoLio.wordVersion;
            }
        }

        /// <summary>
        /// Reading Word first fills wordFVI. The result is null when no executable was found.
        /// </summary>
        public static FileVersionInfo WordVersion
        {
            get
            {
                string dummy = CynoLio.Word;
                return CynoLio.wordFVI;
            }
        }

        /// <summary>
        /// Same caching rules as wordVersion and wordFVI.
        /// </summary>
        static string publisherVersion;
        static FileVersionInfo publisherFVI;
        /// <summary>
        /// Detect whether (and if so which version) the machine has Publisher installed,
        /// and which version. Returns "95", "97", "2000", "XP", "2003", "2007" or string.Empty.
        /// </summary>
        public static string Publisher
        {
            get
            {
                if (CynoLio.publisherVersion == null)
                {
                    publisherVersion = String.Empty;
                    Microsoft.Win32.RegistryKey regHKCR = Microsoft.Win32.Registry.ClassesRoot;
                    string key = @"Publisher.Application\CLSID";
                    Microsoft.Win32.RegistryKey regKey = regHKCR.OpenSubKey(key);
                    if (regKey != null)
                    {
                        string guid = (string)regKey.GetValue(null);

                        // guid can be null or an empty string
                        if (!String.IsNullOrEmpty(guid))
                        {
                            // Unlike the Word getter, only the default registry view is searched
                            // here.
                            Microsoft.Win32.RegistryKey regProgramKey = regHKCR.OpenSubKey(@"CLSID\" + guid + @"\LocalServer32");
                            if (regProgramKey != null)
                            {
                                string service = (string)regProgramKey.GetValue(null);
                                if (service.StartsWith("\""))
                                {
                                    service = service.Substring(1);
                                }
                                int exeIndex = service.ToLower().IndexOf(".exe");
                                if (exeIndex == -1)
                                {
                                    throw new InvalidOperationException();
                                }
                                service = service.Substring(0, exeIndex + 4);
                                CynoLio.publisherFVI = FileVersionInfo.GetVersionInfo(service);
                                // Same mapping as the Word getter: FileMajorPart 12 gives "2007",
                                // and other majors leave the empty string.
                                switch (CynoLio.publisherFVI.FileMajorPart)
                                {
                                case 7:
                                    CynoLio.publisherVersion = "95";
                                    break;
                                case 8:
                                    CynoLio.publisherVersion = "97";
                                    break;
                                case 9:
                                    CynoLio.publisherVersion = "2000";
                                    break;
                                case 10:
                                    CynoLio.publisherVersion = "XP";
                                    break;
                                case 11:
                                    CynoLio.publisherVersion = "2003";
                                    break;
                                case 12:
                                    CynoLio.publisherVersion = "2007";
                                    break;
                                }
                            }
                        }
                    }
                }
                return CynoLio.publisherVersion;
            }
        }

        /// <summary>
        /// Reading Publisher first fills publisherFVI. The result is null when detection found no
        /// executable.
        /// </summary>
        public static FileVersionInfo PublisherVersion
        {
            get
            {
                string dummy = CynoLio.Publisher;
                return CynoLio.publisherFVI;
            }
        }


        /// <summary>
        /// These fields are not a once-only cache. Creator refreshes them on every read and leaves
        /// them as they were when the registry lookup fails, which means null if they were never
        /// set.
        /// </summary>
        static string creatorVersion;
        static FileVersionInfo creatorFVI;
        /// <summary>
        /// Detect whether (and if so which version) the machine has the Solid PDF Creator installed,
        /// and which version.
        /// </summary>
        public static string Creator
        {
            get
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey ("Software\\BelsaTra\\SolidPDFCreator") ;
                if (regKey != null)
                {
                    // "App Dir" holds the install directory, and the executable name is appended
                    // after a backslash. The full FileVersion string becomes the result, not a
                    // mapped name.
                    object value = regKey.GetValue ("App Dir") ;
                    regKey.Close () ;
                    if (value != null)
                    {
                        string location = (string) value ;
                        if (!String.IsNullOrEmpty(location))
                        {
                            System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo (location + "\\SolidPDFCreator.exe") ;
                            creatorFVI = fvi ;
                            creatorVersion = fvi.FileVersion ;
                        }
                    }
                }

                return CynoLio.creatorVersion;
            }
        }

        /// <summary>
        /// Reading Creator first refreshes creatorFVI from the registry.
        /// </summary>
        public static FileVersionInfo CreatorVersion
        {
            get
            {
                string dummy = CynoLio.Creator;
                return CynoLio.creatorFVI;
            }
        }

    }
}
