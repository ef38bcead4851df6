/*
 * Holds one job-title entry as plain settable properties with no logic; nullable members use null
 * for unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegJobtitleObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string JobtitleCode { get; set; } = null!;
        public string Jobtitle { get; set; } = null!;
        /// <summary>
        /// IsTechnical, IsCommercial and IsCoordinator are bool?, so each can be true, false or
        /// null, while IsAdministrative is a plain bool that starts false.
        /// </summary>
        public bool? IsTechnical { get; set; }
        public bool? IsCommercial { get; set; }
        public bool? IsCoordinator { get; set; }
        /// <summary>
        /// ValueHour is decimal?, base-10 and exact for values such as 0.1, with null meaning no
        /// value.
        /// </summary>
        public decimal? ValueHour { get; set; }
        public bool IsAdministrative { get; set; }
        public string? Cmm { get; set; }
    }
}
