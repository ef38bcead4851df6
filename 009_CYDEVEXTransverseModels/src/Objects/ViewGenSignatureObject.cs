/*
 * Has exactly the same members as ViewGenSignatureBaseObject, including the IdOject spelling, so a
 * property-by-name copy between the two covers every field. Pure data, no logic.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenSignatureObject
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
        public byte[] Binaryfile { get; set; }
        public DateTime DateDh { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
        /// <summary>
        /// Sits beside Binaryfile, but nothing in this class computes or checks it, so the caller
        /// must keep the two in step.
        /// </summary>
        public string HashSignature { get; set; }
    }
}
