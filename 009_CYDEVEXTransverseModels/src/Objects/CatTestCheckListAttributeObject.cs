/*
 * Holds one row that joins two integer references with an ordering number, beside the shared
 * identity and tracking fields. It has no logic.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatTestCheckListAttributeObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdTestCheckList { get; set; }
        public int IdAttribute { get; set; }
        /// <summary>
        /// Order is a plain int with no range check and a default of 0. Nothing here keeps it
        /// unique among rows that share one IdTestCheckList.
        /// </summary>
        public int Order { get; set; }
        public string? Cmm { get; set; }
        public string? TestCheckListAttribute { get; set; } = null;
    }
}
