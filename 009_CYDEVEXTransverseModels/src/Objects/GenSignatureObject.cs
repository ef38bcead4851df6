/*
 * Plain data holder that pairs the bytes in Binaryfile with the string HashSignature. Nothing here
 * computes that hash or compares it against the bytes.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSignature
    /// </summary>
    public class GenSignatureObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SignatureCode { get; set; }
        public string Signature { get; set; } = null!;
        /// <summary>
        /// IdOject sits beside the string Table, and this class keeps both as plain values without
        /// checking either.
        /// </summary>
        public int IdOject { get; set; }
        public string Table { get; set; } = null!;
        public byte[] Binaryfile { get; set; }
        public DateTime DateDh { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
        public string HashSignature { get; set; }
    }
}
