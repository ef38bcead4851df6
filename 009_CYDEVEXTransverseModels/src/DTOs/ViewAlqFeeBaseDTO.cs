/*
 * Holds a reduced fee row: the fee's own name, code, included hours and amount, plus only the key,
 * code and name of its item document, rental detail and fee type. These properties repeat a subset
 * of ViewAlqFeeDTO with the same names and types, but the classes share no base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqFeeBaseDTO
    {
        public int Id { get; set; }
        public string Fee { get; set; } = null;
        public string FeeCode { get; set; }
        public int IdItemDocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public int IdDetailRental { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public int IdTypeFee { get; set; }
        public string AlqTypeFeeTypeFeeCode { get; set; }
        public string AlqTypeFeeTypeFee { get; set; } = null;
        public double HoursIncluded { get; set; }
        public int AmountIncluded { get; set; }
        public string Cmm { get; set; }
    }
}
