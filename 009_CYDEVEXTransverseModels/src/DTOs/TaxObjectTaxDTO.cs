/*
 * Holds a tax object with a Table name, the keys IdTableTax, IdObjTax and IdLevelTax, and an Order
 * number that defaults to 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TaxObjectTaxDTO
    {
        public int Id { get; set; }
        public string ObjectTaxCode { get; set; } = null!;
        public string ObjectTax { get; set; } = null!;
        public string Table { get; set; } = null!;
        public int IdTableTax { get; set; }
        public int IdObjTax { get; set; }
        public int IdLevelTax { get; set; }
        public int Order { get; set; }
        public string Cmm { get; set; } = null!;
    }
}
