/*
 * Holds a logged request: its URL, a success flag, the response message, the IdUser key, an
 * optional size, and the module and application names.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegRecordRequestDTO
    {
        public int Id { get; set; }
        public string RecordRequestCode { get; set; } = null!;
        public string RecordRequest { get; set; } = null!;
        public string UrlService { get; set; } = null!;
        public bool IsSuccessful { get; set; }
        public string MessageResponse { get; set; } = null!;
        public int IdUser { get; set; }
        /// <summary>
        /// A double?, so a missing size reads null rather than 0.
        /// </summary>
        public double? SizeRequest { get; set; }
        public string Module { get; set; } = null!;
        public string Application { get; set; } = null!;
        public string Cmm { get; set; } = null!;
    }
}
