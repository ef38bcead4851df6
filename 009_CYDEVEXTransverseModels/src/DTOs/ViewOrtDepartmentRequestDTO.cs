/*
 * Same members as ViewOrtDepartmentRequestBaseDTO in a separate class, so a member added to one
 * does not appear in the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtDepartmentRequestDTO
    {
        // Properties
        public int Id { get; set; }
        public string? DepartmentRequestCode { get; set; }
        public string? DepartmentRequest { get; set; }
        public bool ReceivesRequests { get; set; }
        public string? Cmm { get; set; }
    }
}
