/*
 * Holds one parameter row as auto-properties, identical in members to ViewLicParameterDTO but a
 * separate class.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewLicParameterBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? ParameterCode { get; set; }
        public string? Parameter { get; set; }
        public string? Description { get; set; }
        public string? Cmm { get; set; }
    }
}
