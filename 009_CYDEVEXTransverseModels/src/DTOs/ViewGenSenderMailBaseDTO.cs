/*
 * Holds a sender-mail row as plain properties. Port is kept as a string, not a number. Certificate
 * and IsGSuite are nullable bools, so each carries three states: true, false, and null when unset.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSenderMailBaseDTO
    {
        public int Id { get; set; }
        public string SenderMailCode { get; set; }
        public string Server { get; set; }
        public bool? Certificate { get; set; }
        public string Port { get; set; }
        public string Credentials { get; set; }
        public bool? IsGSuite { get; set; }
        public string AccountCertificate { get; set; }
        public string FileCertificate { get; set; }
        public string Cmm { get; set; }
        public string SenderMail { get; set; } = null;
    }
}
