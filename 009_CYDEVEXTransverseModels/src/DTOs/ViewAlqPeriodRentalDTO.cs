/*
 * Holds a rental period's id, name, code and Cmm, the same properties and types as
 * ViewAlqPeriodRentalBaseDTO.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqPeriodRentalDTO
    {
        public int Id { get; set; }
        public string PeriodRental { get; set; } = null;
        public string PeriodRentalCode { get; set; }
        public string Cmm { get; set; }
    }
}
