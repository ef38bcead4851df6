/*
 * Widens ViewLicLicenseParameterBaseDTO without inheritance. It adds the remaining
 * ViewLicLicenseBaseDTO scalars under LicLicense and the full ViewLicParameterDTO scalar set under
 * LicParameter. The license's joined third-party and catalog names are not carried, only its
 * IdThird and IdCatalog.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicLicenseParameterDTO
    {
        // Properties
        public int Id { get; set; }
        public string? LicenseParameter { get; set; }
        public int IdLicense { get; set; }
        public string? LicLicenseLicenseCode { get; set; }
        public string? LicLicenseLicense { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so a missing license date reads DateTime.MinValue.
        /// </summary>
        public DateTime LicLicenseDateStartDd { get; set; }
        public DateTime LicLicenseDateEndDd { get; set; }
        public string? LicLicenseSerial { get; set; }
        public string? LicLicensePassword { get; set; }
        public int LicLicenseIdThird { get; set; }
        public int LicLicenseIdCatalog { get; set; }
        public string? LicLicenseCmm { get; set; }
        public int IdParameter { get; set; }
        public string? LicParameterParameterCode { get; set; }
        public string? LicParameterParameter { get; set; }
        public string? LicParameterDescription { get; set; }
        public string? LicParameterCmm { get; set; }
        public string? Value { get; set; }
        public bool IsPartSerial { get; set; }
        public string? Cmm { get; set; }
    }
}
