/*
 * Holds one event record as settable properties with no behavior: its own Id, codes, dates and
 * flags, a code property with a matching prefix for each link Id, and text fields at the end.
 * Every member also appears in ViewDisEventDTO, which adds further columns, but the two classes
 * share no base type.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDisEventBaseDTO
    {
        public int Id { get; set; }
        public string EventCode { get; set; }
        public DateTime DateHourStartDd { get; set; }
        /// <summary>
        /// DurationHh is typed DateTime rather than TimeSpan, so it holds a date-and-time value.
        /// Like the other non-nullable DateTime members, it reads DateTime.MinValue when unset.
        /// </summary>
        public DateTime DurationHh { get; set; }
        public bool AffectsProduction { get; set; }
        public string Grades { get; set; }
        public int IdEquipment { get; set; }
        public string EquEquipmentEquipmentCode { get; set; }
        public int IdReasonEvent { get; set; }
        public string DisReasonEventReasonEventCode { get; set; }
        public int IdUser { get; set; }
        public string SegUserUserCode { get; set; }
        public string SegUserIdentification { get; set; }
        public int IdStateEquipment { get; set; }
        public string EquStateEquipmentStateEquipmentCode { get; set; }
        public int IdFailure { get; set; }
        public string EquFailureFailureCode { get; set; }
        public int IdFailureCause { get; set; }
        public string EquFailureCauseFailureCode { get; set; }
        public int IdMethodDetection { get; set; }
        public string DisMethodDetectionMethodDetectionCode { get; set; }
        public DateTime DateHourDearDh { get; set; }
        /// <summary>
        /// EventType is a plain int, and nothing in this class restricts it to a set of values.
        /// </summary>
        public int EventType { get; set; }
        public bool AffectsClient { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public string Code { get; set; }
        public string Cmm { get; set; }
        public string Event { get; set; } = null;
        public string EquEquipmentEquipment { get; set; } = null;
        public string EquEquipmentEquipmentSerial { get; set; } = null;
        public string DisReasonEventReasonEvent { get; set; } = null;
        public string SegUserUser { get; set; } = null;
        public string EquStateEquipmentStateEquipment { get; set; } = null;
        public string EquFailureFailure { get; set; } = null;
        public string EquFailureCauseFailure { get; set; } = null;
        public string DisMethodDetectionMethodDetection { get; set; } = null;
        public string DisStateEventStateEvent { get; set; } = null;
    }
}
