/*
 * Record with no behaviour. Beside the shared identity fields it holds a code, two independent
 * boolean flags and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatTypeCatalogObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TypeCatalogCode { get; set; }
        /// <summary>
        /// The two flags are independent and default to false, so an instance built without them
        /// reads as affecting neither inventory nor production.
        /// </summary>
        public bool AffectsInventory { get; set; }
        public bool AffectsProduction { get; set; }
        public string? Cmm { get; set; }
        public string? TypeCatalog { get; set; } = null;
    }
}
