/*
 * Holds a quantity and a price tied to two integer references, with the shared identity fields. It
 * computes nothing.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntVisitFixedCatalogObject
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
        /// Amount and Price are separate doubles and no total is kept here. A caller that wants 3 ×
        /// 12.5 = 37.5 must multiply them itself.
        /// </summary>
        public double Amount { get; set; }
        public double Price { get; set; }
        public int IdVisitFixed { get; set; }
        public int IdCatalog { get; set; }
        public string? Cmm { get; set; }
        public string? VisitFixedCatalog { get; set; } = null;
    }
}
