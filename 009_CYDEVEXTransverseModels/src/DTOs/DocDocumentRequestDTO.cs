/*
 * Mutable data carrier with no logic; Phone and Applicant are extension strings that start as
 * null, while Email, Fax, ReasonService, Jobtitle and Address have no ? yet also start as null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentRequestDTO
    {
        public int Id { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string ReasonService { get; set; }
        /// <summary>
        /// Plain bool that reads false unless set.
        /// </summary>
        public bool SolutionTelephone { get; set; }
        public int IdDepartmentRequest { get; set; }
        public int IdMediumRequest { get; set; }
        public int IdEquipment { get; set; }
        public int IdBranch { get; set; }
        public int IdZone { get; set; }
        public string Jobtitle { get; set; }
        public string Address { get; set; }
        public string? Cmm { get; set; }

        public string? DocumentRequest { get; set; } = null; // Extension
        public string? Phone { get; set; } = null; // Extension
        public string? Applicant { get; set; } = null; // Extension

    }
}
