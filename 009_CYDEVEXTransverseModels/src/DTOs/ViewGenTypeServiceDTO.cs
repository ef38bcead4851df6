/*
 * Matches ViewGenTypeServiceBaseDTO member for member, keeping HasWarranty and DaysWarranty
 * nullable with no check linking them.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeServiceDTO
    {
        public int Id { get; set; }
        public string TypeServiceCode { get; set; }
        public bool? HasWarranty { get; set; }
        public int? DaysWarranty { get; set; }
        public string Cmm { get; set; }
        public string TypeService { get; set; } = null;
    }
}
