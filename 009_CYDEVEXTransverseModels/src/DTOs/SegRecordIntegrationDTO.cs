/*
 * Holds an integration record: the message, the response and its code as strings, the required
 * IdPointIntegration, and the optional IdObject and NumberRetry.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class SegRecordIntegrationDTO
    {
        public int Id { get; set; }
        public string RecordIntegrationCode { get; set; } = null!;
        public string Message { get; set; } = null!;
        public string Response { get; set; } = null!;
        public string CodeResponse { get; set; } = null!;
        public int? IdObject { get; set; }
        public int IdPointIntegration { get; set; }
        /// <summary>
        /// An int?, so an unset value reads null, which is kept apart from 0.
        /// </summary>
        public int? NumberRetry { get; set; }
        public string Cmm { get; set; } = null!;
        public string RecordIntegration { get; set; } = null!;
    }
}
