/*
 * Minimal data record: the shared identity and tracking fields, one code string, and two optional
 * strings, all settable.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatUseSectionAttributeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        /// <summary>
        /// Active defaults to false, so a newly built instance is inactive unless a caller sets it.
        /// </summary>
        public bool Active { get; set; }
        public string UseSectionAttributeCode { get; set; }
        public string? Cmm { get; set; }
        public string? UseSectionAttribute { get; set; } = null;
    }
}
