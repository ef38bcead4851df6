/*
 * Holds one sender mail record as public auto-properties with no logic; nothing here checks
 * values, so null or empty text passes through unchanged.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class GenSenderMailDTO
    {   
        /// <summary>
        /// Record Id for Data Base.
        /// </summary>
        public int Id { get; set; }
        
        /// <summary>
        /// Generated code for external application.
        /// </summary>
        public System.String SenderMailCode { get; set; }
        
        public System.String SenderMail { get; set; } = null;
        
        public System.String Server { get; set; }
        
        public System.Boolean? Certificate { get; set; }
        
        /// <summary>
        /// Port is text, not a number, so any string is accepted and parsing falls to the code that
        /// reads it.
        /// </summary>
        public System.String Port { get; set; }
        
        public System.String Credentials { get; set; }
        
        public System.Boolean? IsGSuite { get; set; }
        
        public System.String AccountCertificate { get; set; }
        
        public System.String FileCertificate { get; set; }
        
        public System.String Cmm { get; set; }
    }
}
