/*
 * Plain holder pairing a percentage with two integer references. It also has the shared identity
 * and tracking fields and two optional strings, and does no calculation.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatTypeCatalogListPriceObject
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
        /// Stored as a raw double that this class neither scales nor bounds. Whether 15 or 0.15 is
        /// meant is left to the callers that read it.
        /// </summary>
        public double Percentage { get; set; }
        public int IdTypeCatalog { get; set; }
        public int IdListPrice { get; set; }
        public string? Cmm { get; set; }
        public string? TypeCatalogListPrice { get; set; } = null;
    }
}
