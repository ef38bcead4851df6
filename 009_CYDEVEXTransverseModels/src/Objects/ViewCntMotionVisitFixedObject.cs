/*
 * Holds a flat record of auto-properties with no behaviour: every property of
 * ViewCntMotionVisitFixedBaseObject plus a group prefixed CntVisitFixed placed next to
 * IdVisitFixed. Nothing ties IdVisitFixed to the values in that group, so the code that fills the
 * object has to keep them consistent.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewCntMotionVisitFixedObject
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
        public DateTime DateOriginalDd { get; set; }
        public int IdVisitFixed { get; set; }
        public string CntVisitFixedVisitFixedCode { get; set; }
        public DateTime CntVisitFixedDateDd { get; set; }
        public DateTime CntVisitFixedDateCreatedDd { get; set; }
        /// <summary>
        /// Nullable values such as this one and CntVisitFixedBudget stay null when absent, while
        /// non-nullable ints like CntVisitFixedIdDocument read as 0 when unset.
        /// </summary>
        public double? CntVisitFixedHorometer { get; set; }
        public int CntVisitFixedIdDocument { get; set; }
        public int CntVisitFixedIdCatalogMaintenanceroutine { get; set; }
        public bool? CntVisitFixedIsByJob { get; set; }
        public int? CntVisitFixedIdSettingsContract { get; set; }
        /// <summary>
        /// Typed double?, whereas CntContractBudget in the contract classes is decimal?, so copying
        /// between them needs an explicit conversion.
        /// </summary>
        public double? CntVisitFixedBudget { get; set; }
        public int CntVisitFixedIdSettingProjection { get; set; }
        public string CntVisitFixedCmm { get; set; }
        public string Cmm { get; set; }
        public string MotionVisitFixed { get; set; } = null;

        public string CntVisitFixedVisitFixed { get; set; } = null;

        public string CntVisitFixedMailReminder { get; set; } = null;

        public string Multicompany { get; set; } = null;
    }
}
