/*
 * Settable-property record with no logic. It adds to the shared identity fields a code, a numeric
 * duration, two integer references, and two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CatSupportActivityObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SupportActivityCode { get; set; }
        /// <summary>
        /// A double whose unit this class does not fix. It defaults to 0.0, and negative or
        /// fractional values pass unchecked.
        /// </summary>
        public double Duration { get; set; }
        public int IdDetailMaintenanceroutine { get; set; }
        public int IdJobtitle { get; set; }
        public string? Cmm { get; set; }
        public string? SupportActivity { get; set; } = null;
    }
}
