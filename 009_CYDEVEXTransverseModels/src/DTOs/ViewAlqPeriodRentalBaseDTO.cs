/*
 * Holds a rental period's id, name, code and Cmm; ViewAlqPeriodRentalDTO has exactly these
 * properties.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqPeriodRentalBaseDTO
    {
        public int Id { get; set; }
        public string PeriodRental { get; set; } = null;
        public string PeriodRentalCode { get; set; }
        public string Cmm { get; set; }
    }
}
