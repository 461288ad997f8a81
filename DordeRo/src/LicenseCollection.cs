using System;
using System.Security.Cryptography.X509Certificates;
using System.Collections.ObjectModel;
using DordeRo.Configuration;
using DordeRo.Plumbing;

namespace DordeRo
{
    /// <summary>
    /// Contains any number of DordeRo licenses.
    /// </summary>
    /// <remarks>
    /// If no licenses are explicitly imported, then a default (free) license record is imported. See
    /// <see cref="DordeRo.License"/>
    /// </remarks>
    public sealed class LicenseCollection : Collection<License>
    {
        /// <summary>
        /// volatile makes the unlocked first check in Instance see an assignment made by another
        /// thread inside the lock.
        /// </summary>
        private static volatile LicenseCollection _instance;

        /// <summary>
        /// The single instance of the license collection class.
        /// </summary>
        public static LicenseCollection Instance
        {
            get
            {
                if (LicenseCollection._instance == null)
                {
                    // The second null check stops two threads that both passed the first check
                    // from each creating an instance and initializing the native platform twice.
                    lock (typeof(LicenseCollection))
                    {
                        if (LicenseCollection._instance == null)
                        {
                            LicenseCollection._instance = new LicenseCollection();

                            // Build must parse as an integer, for example "007" gives 7. Native
                            // initialization and the version test run once, on first access to
                            // Instance.
                            int intVersion = Int32.Parse(CynoLio.Build);
                            ProgressTicker progressTicker = new ProgressTicker();
                            Installer.InitializeNativePlatform(progressTicker);
                            VerifyVersions.Test(intVersion);
                        }
                    }
                }
                return LicenseCollection._instance;
            }
        }

        private LicenseCollection()
        {
        }

        // If no licenses have been explicitly installed, install the default free license.
        private void CheckDefaultLicenses()
        {
            // The default is imported only when the collection is empty. Any license already
            // present suppresses it.
            if (this.Count == 0)
            {
                License pl = License.Import("Generic DordeRo License", "generic@vendor.example", "Example Vendor", "RVWB",
                                            "NOCALL");
            }
        }

        /// <summary>
        /// Is the specified product supported by at least one license?
        /// </summary>       
        /// <param name="permissionsRequired">The products to check for.</param>
        /// <returns>True if at least one of the product is supported by at least one license.</returns>
        public bool Allows(LicensePermissions permissionsRequired)
        {
            CheckDefaultLicenses();

            foreach(License license in this)
            {
                if ((license.Permissions & permissionsRequired) != 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Does any license contain a Solid PDF to Word license?
        /// Equivalent to Allows(LicensePermissions.PdfToWord).
        /// </summary>
        /// <returns>True if any license contains a Solid PDF to Word license.</returns>
        public bool ProfessionalOk()
        {
            CheckDefaultLicenses();

            foreach(License license in this)
            {
                if ((license.Permissions & LicensePermissions.PdfToWord) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does any license contain a Converter Tools license?
        /// </summary>
        /// <returns>True if any license contains a Converter Tools license.</returns>
        public bool ToolsOk()
        {
            CheckDefaultLicenses();

            foreach(License license in this)
            {
                if ((license.Permissions & LicensePermissions.PdfTools) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does any license one give permission to redistribute?
        /// </summary>
        /// <returns>True if any license contains a license which gives permission for distribution, i.e. not a Free or Trial license</returns>
        public bool DistributionOk()
        {
            // The result is decided by the first license that is not Free, Trial or Developer, so
            // later licenses are not examined and collection order matters.
            CheckDefaultLicenses();

            foreach(License license in this)
            {
                if (license.Type != LicenseType.Free && license.Type != LicenseType.Trial
                        && license.Type != LicenseType.Developer)
                {
                    return license.Type == LicenseType.Tools || license.Type == LicenseType.Professional;
                }
            }
            return false;
        }

        /// <summary>
        /// Does any license contain a Free license?
        /// </summary>
        /// <returns></returns>
        public bool FreeOk()
        {
            CheckDefaultLicenses();

            foreach(License license in this)
            {
                if ((license.Permissions & LicensePermissions.PdfFree) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Add and Insert both pass through here, so a license equal, by License.Equals, to one
        /// already present throws InvalidOperationException.
        /// </summary>
        protected override void InsertItem(int index, License item)
        {
            foreach (License licence in this)
            {
                if (licence.Equals(item))
                {
                    throw new InvalidOperationException(Properties.Resources.InvalidOperationException);
                }
            }

            base.InsertItem(index, item);
        }


    }
}
