/*
 * Holds a signature row. DateDh is a non-nullable DateTime, so a row that never sets it reads
 * DateTime.MinValue, and IdOject reads 0 when unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenSignatureBaseDTO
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
