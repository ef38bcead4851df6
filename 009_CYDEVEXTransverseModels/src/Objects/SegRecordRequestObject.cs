/*
 * Holds one request log entry with its outcome, service URL, module, application and size, as
 * plain settable properties with no logic.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegRecordRequestObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string RecordRequestCode { get; set; } = null!;
        public string RecordRequest { get; set; } = null!;
        /// <summary>
        /// IsSuccessful is a plain bool, so an entry that never set it reads false.
        /// </summary>
        public bool IsSuccessful { get; set; }
        public string MessageResponse { get; set; } = null!;
        public string UrlService { get; set; } = null!;
        public string Module { get; set; } = null!;
        public string Application { get; set; } = null!;
        public int IdUser { get; set; }
        /// <summary>
        /// SizeRequest is double?, null when not recorded; no unit is fixed by this class.
        /// </summary>
        public double? SizeRequest { get; set; }
        public string? Cmm { get; set; }
    }
}
