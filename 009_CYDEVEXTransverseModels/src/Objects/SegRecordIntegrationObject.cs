/*
 * Holds one integration log entry: message, response and response code strings, plus optional
 * object and retry values, with no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegRecordIntegrationObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string RecordIntegrationCode { get; set; } = null!;
        public string RecordIntegration { get; set; } = null!;
        public string Message { get; set; } = null!;
        public string Response { get; set; } = null!;
        public string CodeResponse { get; set; } = null!;
        /// <summary>
        /// IdObject is int?, so null means no object, unlike IdPointIntegration below, which is a
        /// plain int defaulting to 0.
        /// </summary>
        public int? IdObject { get; set; }
        public int IdPointIntegration { get; set; }
        /// <summary>
        /// NumberRetry is int?; null differs from 0, and incrementing a null value gives null.
        /// </summary>
        public int? NumberRetry { get; set; }
        public string? Cmm { get; set; }
    }
}
