/*
 * Matches ViewGenTaxBaseDTO member for member, including the nullable double Value.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenTaxDTO
    {
        public int Id { get; set; }
        public string TaxCode { get; set; }
        public double? Value { get; set; }
        public string Cmm { get; set; }
        public string Tax { get; set; } = null;
    }
}
