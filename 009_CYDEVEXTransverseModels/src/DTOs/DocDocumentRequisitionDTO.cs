/*
 * Holds delivery text fields, which start as null until set, plus IdBranch, with no logic, like
 * the dispatch and purchase order carriers.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentRequisitionDTO
    {
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentRequisition { get; set; } = null; // Extension

    }


}
