/*
 * Pairs a license (IdLicense) with a parameter (IdParameter). It holds the license's code, name
 * and serial and the parameter's code and name, beside the row's own Value and IsPartSerial flag.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicLicenseParameterBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? LicenseParameter { get; set; }
        public int IdLicense { get; set; }
        public string? LicLicenseLicenseCode { get; set; }
        public string? LicLicenseLicense { get; set; }
        public string? LicLicenseSerial { get; set; }
        public int IdParameter { get; set; }
        public string? LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; }
        public string? Value { get; set; }
        public bool IsPartSerial { get; set; }
        public string? Cmm { get; set; }
    }
}
