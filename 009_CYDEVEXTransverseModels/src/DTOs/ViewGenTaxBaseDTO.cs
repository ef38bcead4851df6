/*
 * Holds a tax row; Value is a nullable double, so a missing value reads null rather than 0.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTaxBaseDTO
    {
        public int Id { get; set; }
        public string TaxCode { get; set; }
        public double? Value { get; set; }
        public string Cmm { get; set; }
        public string Tax { get; set; } = null;
    }
}
