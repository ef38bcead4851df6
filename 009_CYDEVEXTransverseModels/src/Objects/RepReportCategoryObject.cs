/*
 * Holds one report-category entry as plain settable properties with no behaviour or checks.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class RepReportCategoryObject
    {
        public int Id { get; set; }
        public string Uid { get; set; } = null!;
        public string Eid { get; set; } = null!;
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// IdCategory and IdReport are non-nullable ints, so an unset value reads as 0 rather than
        /// null.
        /// </summary>
        public int IdCategory { get; set; }
        public string ReportCategory { get; set; } = null!;
        public int IdReport { get; set; }
        public string? Cmm { get; set; }
    }
}
