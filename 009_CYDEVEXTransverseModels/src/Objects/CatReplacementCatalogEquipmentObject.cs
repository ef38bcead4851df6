/*
 * Holds one record as settable properties with no behaviour. It starts with the identity and
 * tracking fields that the sibling objects share, then adds three integer references, Cmm and a
 * nullable display string.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatReplacementCatalogEquipmentObject
    {
        public int Id { get; set; }
        /// <summary>
        /// The type is non-nullable but has no initializer, so a new instance holds null here until
        /// a caller assigns it.
        /// </summary>
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdReplacement { get; set; }
        public int IdVersionEquipment { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string? Cmm { get; set; }
        public string? ReplacementCatalogEquipment { get; set; } = null;
    }
}
