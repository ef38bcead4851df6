/*
 * A single behaviour-free data holder for a license parameter value. It links a license
 * (IdLicense, with that license's code, name and serial) to a parameter (IdParameter, with its
 * code and name) and stores the value.
 */
namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewLicLicenseParameterBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string? Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdLicense { get; set; }
        public string LicLicenseLicenseCode { get; set; }
        public string? LicLicenseLicense { get; set; } = null!;
        public string? LicLicenseSerial { get; set; } = null!;
        public int IdParameter { get; set; }
        public string LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; } = null!;
        /// <summary>
        /// IsPartSerial is a plain bool that reads false when unset. Value and LicenseParameter are
        /// nullable strings that start as null.
        /// </summary>
        public bool IsPartSerial { get; set; }
        public string? Value { get; set; } = null!;
        public string? LicenseParameter { get; set; } = null!;
        public string? Cmm { get; set; }
        public string? Multicompany { get; set; } = null!;
    }
}
