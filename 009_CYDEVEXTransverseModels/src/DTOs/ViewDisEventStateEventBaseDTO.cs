/*
 * Holds one event state-change record as settable properties with no logic, pairing IdEvent,
 * IdStateEvent and IdSystem each with a code property and a text property of matching prefix.
 * DateHourRecordDh is a non-nullable DateTime and reads DateTime.MinValue when unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewDisEventStateEventBaseDTO
    {
        public int Id { get; set; }
        public int IdEvent { get; set; }
        public string DisEventEventCode { get; set; }
        public string DisEventCode { get; set; }
        public int IdStateEvent { get; set; }
        public string DisStateEventStateEventCode { get; set; }
        public DateTime DateHourRecordDh { get; set; }
        public bool AffectsClient { get; set; }
        public int IdSystem { get; set; }
        public string CatSystemSystemCode { get; set; }
        public string EventStateEvent { get; set; } = null;
        public string DisEventEvent { get; set; } = null;
        public string DisStateEventStateEvent { get; set; } = null;
        public string CatSystemSystem { get; set; } = null;
        public string Cmm { get; set; }
    }
}
