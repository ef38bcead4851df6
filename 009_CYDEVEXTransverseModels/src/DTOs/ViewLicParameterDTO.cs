/*
 * Same members as ViewLicParameterBaseDTO; its scalars reappear under a LicParameter prefix in the
 * license and catalog parameter DTOs.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicParameterDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ParameterCode { get; set; }
        public string? Parameter { get; set; }
        public string? Description { get; set; }
        public string? Cmm { get; set; }
    }
}
