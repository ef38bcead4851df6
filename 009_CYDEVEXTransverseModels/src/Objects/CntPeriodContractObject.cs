/*
 * Minimal record: the shared identity and tracking fields, a code string, and two optional
 * strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntPeriodContractObject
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
        /// This is non-nullable and has no initializer, so it is null until set.
        /// </summary>
        public string PeriodContractCode { get; set; }
        public string? Cmm { get; set; }
        public string? PeriodContract { get; set; } = null;
    }
}
