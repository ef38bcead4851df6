/*
 * Minimal data record: the shared identity and tracking fields, a code string, and two optional
 * strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntTypeContractObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// This is non-nullable and has no initializer, so a fresh instance holds null here.
        /// </summary>
        public string TypeContractCode { get; set; }
        public string? Cmm { get; set; }
        public string? TypeContract { get; set; } = null;
    }
}
