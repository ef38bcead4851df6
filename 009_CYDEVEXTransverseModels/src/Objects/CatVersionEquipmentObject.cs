/*
 * Data record with the shared identity fields, a code, one integer reference to an equipment
 * catalog entry, and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatVersionEquipmentObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string VersionEquipmentCode { get; set; }
        public int IdCatalogEquipment { get; set; }
        public string? Cmm { get; set; }
        /// <summary>
        /// It defaults to null. The ? annotation marks absence as an expected value, unlike
        /// VersionEquipmentCode, which is declared non-nullable.
        /// </summary>
        public string? VersionEquipment { get; set; } = null;
    }
}
