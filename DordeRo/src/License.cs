using System;

namespace DordeRo
{
    /// <summary>
    /// The products that a license permits. A license may permit several.
    /// </summary>
    [Flags]
    public enum LicensePermissions
    {
        /// <summary>No product.</summary>
        Undefined = 0,
        /// <summary>The PDF to Word converters.</summary>
        PdfToWord = 1,
        /// <summary>The Converter Tools.</summary>
        PdfTools = 2,
        /// <summary>The free products.</summary>
        PdfFree = 4
    }

    /// <summary>
    /// The kind of a license. Free, Trial and Developer licenses do not permit redistribution.
    /// </summary>
    public enum LicenseType
    {
        Free,
        Trial,
        Developer,
        Tools,
        Professional
    }

    /// <summary>
    /// A DordeRo license record, held in <see cref="LicenseCollection"/>.
    /// </summary>
    public sealed class License
    {
        private string name;
        private string email;
        private string organization;
        private LicenseType type;
        private LicensePermissions permissions;

        private License(string name, string email, string organization, LicenseType type, LicensePermissions permissions)
        {
            this.name = name;
            this.email = email;
            this.organization = organization;
            this.type = type;
            this.permissions = permissions;
        }

        /// <summary>
        /// Imports a license into <see cref="LicenseCollection.Instance"/>.
        /// </summary>
        /// <remarks>
        /// No license code can be validated in this build, so every import, whatever code it is
        /// given, grants the free tier only: LicenseType.Free with LicensePermissions.PdfFree.
        /// An import equal to a license already held throws InvalidOperationException.
        /// </remarks>
        /// <returns>The imported license.</returns>
        public static License Import(string name, string email, string organization, string licenseCode, string validationCode)
        {
            License license = new License(name, email, organization, LicenseType.Free, LicensePermissions.PdfFree);
            LicenseCollection.Instance.Add(license);
            return license;
        }

        /// <summary>
        /// The products this license permits.
        /// </summary>
        public LicensePermissions Permissions
        {
            get
            {
                return this.permissions;
            }
        }

        /// <summary>
        /// The kind of this license.
        /// </summary>
        public LicenseType Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Licenses are equal when they are issued to the same name, email and organization with the
        /// same type and permissions.
        /// </summary>
        public override bool Equals(object obj)
        {
            License other = obj as License;
            return other != null
                && String.Equals(this.name, other.name)
                && String.Equals(this.email, other.email)
                && String.Equals(this.organization, other.organization)
                && this.type == other.type
                && this.permissions == other.permissions;
        }

        public override int GetHashCode()
        {
            return (this.name ?? String.Empty).GetHashCode() ^ (int)this.type ^ ((int)this.permissions << 8);
        }
    }
}
