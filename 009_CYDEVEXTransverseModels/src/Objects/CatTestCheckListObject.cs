/*
 * Data record with settable properties only. It holds the shared identity fields, a code, a second
 * boolean Alive and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatTestCheckListObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string TestCheckListCode { get; set; }
        /// <summary>
        /// Alive is a separate flag from Active. Both default to false, so a fresh instance reads
        /// as neither until each is set.
        /// </summary>
        public bool Alive { get; set; }
        public string? Cmm { get; set; }
        public string? TestCheckList { get; set; } = null;
    }
}
