/*
 * Carries one record's fields as public auto-implemented properties with no methods or checks, so
 * every value is stored and returned exactly as callers set it.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisMethodDetectionObject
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
        /// Starts null like any unset string property; the initializer does not change that.
        /// </summary>
        public string MethodDetection { get; set; } = null;
        public string MethodDetectionCode { get; set; }
        public string Cmm { get; set; }
    }
}
