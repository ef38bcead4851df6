/*
 * Carries one row as plain properties. After the shared identity and tracking fields come three
 * integer references, Cmm, and a nullable display string that starts as null.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatSystemCatalogEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        /// <summary>
        /// The class assigns no values itself, so both DateTime fields read DateTime.MinValue until
        /// they are set.
        /// </summary>
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdCatalogEquipment { get; set; }
        public int IdSystem { get; set; }
        public int IdVersionEquipment { get; set; }
        public string? Cmm { get; set; }
        public string? SystemCatalogEquipment { get; set; } = null;
    }
}
