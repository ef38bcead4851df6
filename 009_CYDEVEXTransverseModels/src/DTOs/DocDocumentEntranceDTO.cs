/*
 * Mirrors DocDocumentDispatchDTO field for field, apart from the extension property, and adds
 * IsByAdjustment, which reads false unless set, so code copying between the two must handle that
 * flag separately.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentEntranceDTO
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
        public bool IsByAdjustment { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentEntrance { get; set; } = null; // Extension

    }


}
