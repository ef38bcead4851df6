/*
 * Data holder for one signature row with no logic of its own. It holds the audit fields, a code,
 * the IdOject and Table pair, the signature bytes and a hash string.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenSignatureBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string SignatureCode { get; set; }
        public int IdOject { get; set; }
        public string Signature { get; set; } = null;
        public string Table { get; set; } = null;
        /// <summary>
        /// Array reference, so assigning it to another object shares the same bytes rather than
        /// duplicating them.
        /// </summary>
        public byte[] Binaryfile { get; set; }
        public DateTime DateDh { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
        public string HashSignature { get; set; }
    }
}
