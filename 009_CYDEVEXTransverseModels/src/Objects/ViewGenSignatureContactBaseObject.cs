/*
 * Signature record tied to a contact, with only settable properties and no behaviour. It holds
 * IdContact with that contact's code and name under the TerContact prefix, the signature bytes, a
 * DateDh timestamp and an access code.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenSignatureContactBaseObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string SignatureContactCode { get; set; }
        public string SignatureContact { get; set; } = null;
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactContact { get; set; } = null;
        public byte[] Binaryfile { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateDh { get; set; }
        public string AccessCode { get; set; } = null;
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
