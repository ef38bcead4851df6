/*
 * Holds a tax level: a code, a name, the IdLevelTax key, Table, an IsEquipment flag, and the
 * Filter and ColumnMain strings. All strings start null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class TaxLevelTaxDTO
    {
        public int Id { get; set; }
        public string LevelTaxCode { get; set; } = null!;
        public string LevelTax { get; set; } = null!;
        public int IdLevelTax { get; set; }
        public string Table { get; set; } = null!;
        public bool IsEquipment { get; set; }
        public string Filter { get; set; } = null!;
        public string ColumnMain { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
