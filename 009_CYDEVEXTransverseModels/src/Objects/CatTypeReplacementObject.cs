/*
 * Minimal data record: the shared identity and tracking fields, one code string, and two optional
 * strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatTypeReplacementObject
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
        /// This is a non-nullable string with no initializer, so it is null on a fresh instance
        /// until assigned.
        /// </summary>
        public string TypeReplacementCode { get; set; }
        public string? Cmm { get; set; }
        public string? TypeReplacement { get; set; } = null;
    }
}
