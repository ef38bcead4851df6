/*
 * Holds one DepartmentRequest row; ReceivesRequests is a plain bool that reads false when unset.
 * ViewOrtDepartmentRequestDTO has identical members.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewOrtDepartmentRequestBaseDTO
    {
        // Properties
        public int Id { get; set; }
        public string? DepartmentRequestCode { get; set; }
        public string? DepartmentRequest { get; set; }
        public bool ReceivesRequests { get; set; }
        public string? Cmm { get; set; }
    }
}
