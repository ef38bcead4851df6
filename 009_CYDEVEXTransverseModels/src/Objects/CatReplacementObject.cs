/*
 * Plain mutable record with no logic. After the shared identity and tracking fields it carries a
 * replacement code, a type reference, two spare-part catalog references and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatReplacementObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ReplacementCode { get; set; }
        public int IdTypeReplacement { get; set; }
        public int IdCatalogSparepart { get; set; }
        /// <summary>
        /// IdCatalogSparepart and IdCatalogSparepart1 are separate ints. Nothing here orders or
        /// links them, and either reads 0 when left unset.
        /// </summary>
        public int IdCatalogSparepart1 { get; set; }
        public string? Cmm { get; set; }
        public string? Replacement { get; set; } = null;
    }
}
