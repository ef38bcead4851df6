/*
 * Holds one document contract's own values: optional decimal amounts, a start date that always has
 * a value, an optional end date, and several text fields.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class DocDocumentContractDTO
    {
        public int Id { get; set; }

        public decimal? TotalContract { get; set; }

        public decimal? Budget { get; set; }

        public DateTime DateStartDd { get; set; }

        public DateTime? DateEndDd { get; set; }

        public int? DaysCompliance { get; set; }

        /// <summary>
        /// null! only silences nullable warnings; the string stays null until a caller sets it.
        /// </summary>
        public string Conditions { get; set; } = null!;

        public int IdPeriodContract { get; set; }

        public string Cmm { get; set; } = null!;

        public string DocumentContract { get; set; } = null!;

        public string Number { get; set; } = null!;
    }
}
