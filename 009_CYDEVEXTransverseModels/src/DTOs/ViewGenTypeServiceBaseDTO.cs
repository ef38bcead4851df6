/*
 * Holds a service-type row; HasWarranty and DaysWarranty are both nullable, so each can read null
 * independently of the other.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTypeServiceBaseDTO
    {
        public int Id { get; set; }
        public string TypeServiceCode { get; set; }
        public bool? HasWarranty { get; set; }
        public int? DaysWarranty { get; set; }
        public string Cmm { get; set; }
        public string TypeService { get; set; } = null;
    }
}
