/*
 * Mutable data carrier with no logic; the five text fields from PhoneDelivery to Applicant lack ?
 * yet have no initializer, so a new instance holds null in each of them until set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentDispatchDTO
    {
        public int Id { get; set; }
        public string PhoneDelivery { get; set; }
        public string AddressDelivery { get; set; }
        public string Subject { get; set; }
        public string Observations { get; set; }
        public string Applicant { get; set; }
        public int IdUserReceives { get; set; }
        public int IdThirdConveyor { get; set; }
        public int IdBranch { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentDispatch { get; set; } = null; // Extension

    }


}
