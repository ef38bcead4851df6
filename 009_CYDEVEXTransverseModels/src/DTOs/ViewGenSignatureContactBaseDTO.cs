/*
 * Holds a signature-contact row: IdContact with its TerContactContactCode and TerContactContact
 * strings, an AccessCode string, and a DateDh timestamp that reads DateTime.MinValue if never set.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSignatureContactBaseDTO
    {
        public int Id { get; set; }
        public string SignatureContactCode { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public DateTime DateDh { get; set; }
        public string Cmm { get; set; }
        public string SignatureContact { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string AccessCode { get; set; } = null;
    }
}
