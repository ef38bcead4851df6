/*
 * Data record with the shared identity fields, a code, a required date, one integer reference and
 * two optional strings.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class CntMotionVisitFixedObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string MotionVisitFixedCode { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unset value reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateOriginalDd { get; set; }
        public int IdVisitFixed { get; set; }
        public string? Cmm { get; set; }
        public string? MotionVisitFixed { get; set; } = null;
    }
}
