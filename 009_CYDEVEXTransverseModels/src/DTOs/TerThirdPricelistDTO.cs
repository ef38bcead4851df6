/*
 * Joins IdThird and IdPricelist; Cmm has no null! initializer yet starts null, like
 * ThirdPricelist.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TerThirdPricelistDTO
    {
        public int Id { get; set; }
        public int IdThird { get; set; }
        public int IdPricelist { get; set; }
        public string Cmm { get; set; }
        public string ThirdPricelist { get; set; } = null!;
    }
}
