/*
 * Holds a unit row: id, code, Cmm text and a Unit string that starts null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenUnitBaseDTO
    {
        public int Id { get; set; }
        public string UnitCode { get; set; }
        public string Cmm { get; set; }
        public string Unit { get; set; } = null;
    }
}
