/*
 * Has the same members and types as ViewGenSenderMailBaseDTO; filling one from the other means
 * copying each property, since the classes share no base type.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSenderMailDTO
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
