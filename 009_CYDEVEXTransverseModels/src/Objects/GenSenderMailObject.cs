/*
 * Holds connection-related values as plain strings and nullable flags, with no logic. Port is a
 * string, so no numeric parse or range check happens here.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSenderMail
    /// </summary>
    public class GenSenderMailObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SenderMailCode { get; set; }
        /// <summary>
        /// SenderMail starts as null through null!, while the other strings have no initializer and
        /// default to null anyway.
        /// </summary>
        public string SenderMail { get; set; } = null!;
        public string Server { get; set; }
        /// <summary>
        /// Certificate and IsGSuite are bool?, so null means not set, as opposed to false.
        /// </summary>
        public bool? Certificate { get; set; }
        public string Port { get; set; }
        public string Credentials { get; set; }
        public bool? IsGSuite { get; set; }
        public string AccountCertificate { get; set; }
        public string FileCertificate { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
    }
}
