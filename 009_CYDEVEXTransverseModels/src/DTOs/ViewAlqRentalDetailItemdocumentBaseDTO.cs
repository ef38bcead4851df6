/*
 * Holds a reduced link row between a rental detail and an item document: the row's id and name,
 * each side's key, code and name, and Cmm. ViewAlqRentalDetailItemdocumentDTO repeats all of these
 * and adds full blocks.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewAlqRentalDetailItemdocumentBaseDTO
    {
        public int Id { get; set; }
        public string RentalDetailItemdocument { get; set; } = null;
        public int IdRentalDetail { get; set; }
        public string EquDetailRentalDetailRentalCode { get; set; }
        public string EquDetailRentalDetailRental { get; set; } = null;
        public int IdItemdocument { get; set; }
        public string DocItemDocumentItemDocumentCode { get; set; }
        public string DocItemDocumentItemDocument { get; set; } = null;
        public string Cmm { get; set; }
    }
}
