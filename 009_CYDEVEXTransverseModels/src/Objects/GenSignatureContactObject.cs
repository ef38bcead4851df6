/*
 * Carries raw bytes in Binaryfile, which defaults to null, alongside plain properties with no
 * logic. DateDh is a non-nullable DateTime, so when unset it reads DateTime.MinValue.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenSignatureContact
    /// </summary>
    public class GenSignatureContactObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SignatureContactCode { get; set; }
        /// <summary>
        /// SignatureContact and AccessCode both start as null via null!, despite their non-nullable
        /// type.
        /// </summary>
        public string SignatureContact { get; set; } = null!;
        public int IdContact { get; set; }
        public byte[] Binaryfile { get; set; }
        public DateTime DateDh { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string Cmm { get; set; }
        public string AccessCode { get; set; } = null!;
    }
}
