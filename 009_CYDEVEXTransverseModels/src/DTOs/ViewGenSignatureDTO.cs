/*
 * Matches ViewGenSignatureBaseDTO member for member, including the non-nullable DateDh and the
 * HashSignature string; the classes share no base type.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSignatureDTO
    {
        public int Id { get; set; }
        public string SignatureCode { get; set; }
        public int IdOject { get; set; }
        public DateTime DateDh { get; set; }
        public string Cmm { get; set; }
        public string HashSignature { get; set; }
        public string Signature { get; set; } = null;
        public string Table { get; set; } = null;
    }
}
