/*
 * Same four members as ViewGenUnitBaseDTO, with no shared base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenUnitDTO
    {
        public int Id { get; set; }
        public string UnitCode { get; set; }
        public string Cmm { get; set; }
        public string Unit { get; set; } = null;
    }
}
