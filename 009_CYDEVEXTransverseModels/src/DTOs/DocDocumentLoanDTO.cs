/*
 * Holds one document loan's values: both dates and the grades text are nullable, while
 * IdUserDelivered is a plain int that defaults to zero.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentLoanDTO
    {
        public int Id { get; set; }

        public DateTime? DateLoanDd { get; set; }

        public DateTime? DateCommitmentDd { get; set; }

        public string? Grades { get; set; }

        public int IdUserDelivered { get; set; }

        public string Cmm { get; set; } = null!;

        public string DocumentLoan { get; set; } = null!;
    }
}
