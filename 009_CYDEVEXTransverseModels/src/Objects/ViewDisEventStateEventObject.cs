/*
 * Holds every property of ViewDisEventStateEventBaseObject plus the rest of the DisEvent group,
 * DisStateEventCmm, CatSystemIdSystem and CatSystemCmm, all as independent get/set properties. The
 * two classes share no base type, so turning one into the other means copying each same-named
 * property.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisEventStateEventObject
    {
        public ViewDisEventStateEventObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string EventStateEvent { get; set; } = null;
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventEvent { get; set; } = null;
        public DateTime DisEventDateHourStartDd { get; set; }
        /// <summary>
        /// DisEventDurationHh is a DateTime, not a TimeSpan, and starts at DateTime.MinValue.
        /// </summary>
        public DateTime DisEventDurationHh { get; set; }
        public bool DisEventAffectsProduction { get; set; }
        public string DisEventGrades { get; set; }
        public int DisEventIdEquipment { get; set; }
        public int DisEventIdReasonEvent { get; set; }
        public int DisEventIdUser { get; set; }
        public int DisEventIdStateEquipment { get; set; }
        public int DisEventIdFailure { get; set; }
        public int DisEventIdFailureCause { get; set; }
        public int DisEventIdMethodDetection { get; set; }
        public DateTime DisEventDateHourDearDh { get; set; }
        public int DisEventEventType { get; set; }
        /// <summary>
        /// DisEventAffectsClient and AffectsClient are separate bools, as are DisEventIdStateEvent
        /// and IdStateEvent. The class keeps neither pair in step, so a caller must choose which
        /// one it reads.
        /// </summary>
        public bool DisEventAffectsClient { get; set; }
        public int DisEventIdStateEvent { get; set; }
        public string DisEventCode { get; set; }
        public string DisEventCmm { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public string DisStateEventStateEvent { get; set; } = null;
        public string DisStateEventCmm { get; set; }
        public DateTime DateHourRecordDh { get; set; }
        public bool AffectsClient { get; set; }
        public int IdSystem { get; set; }
        public string CatSystemSystemCode { get; set; }
        public string CatSystemSystem { get; set; } = null;
        /// <summary>
        /// CatSystemIdSystem is independent of IdSystem, and both start at 0.
        /// </summary>
        public int CatSystemIdSystem { get; set; }
        public string CatSystemCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
