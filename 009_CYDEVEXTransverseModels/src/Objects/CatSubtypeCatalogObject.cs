/*
 * Data holder without behaviour. It pairs the shared identity and tracking fields with a subtype
 * code, an integer reference to a type catalog, and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatSubtypeCatalogObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SubtypeCatalogCode { get; set; }
        /// <summary>
        /// This is a value-type key, so an instance built without setting it carries 0 rather than
        /// null, and "absent" cannot be told apart from an id of 0.
        /// </summary>
        public int IdTypeCatalog { get; set; }
        public string? Cmm { get; set; }
        public string? SubtypeCatalog { get; set; } = null;
    }
}
