/*
 * Records one occurrence with a code, start and other date-time values, flags and integer
 * references for equipment, reason, user, state, failure, cause and detection method. Nothing is
 * computed or checked.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisEventObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }

        public string Eid { get; set; }

        public int IdUserModifier { get; set; }

        public int IdUserCreator { get; set; }

        public DateTime DateModification { get; set; }

        public DateTime DateCreation { get; set; }

        public bool Active { get; set; }

        public string EventCode { get; set; }

        public DateTime DateHourStartDd { get; set; }

        /// <summary>
        /// DurationHh is typed DateTime, not TimeSpan or a number, so a duration is carried as a
        /// date-time value and defaults to DateTime.MinValue.
        /// </summary>
        public DateTime DurationHh { get; set; }

        public bool AffectsProduction { get; set; }

        public string? Grades { get; set; }

        public int IdEquipment { get; set; }

        public int IdReasonEvent { get; set; }

        public int IdUser { get; set; }

        public int IdStateEquipment { get; set; }

        public int IdFailure { get; set; }

        public int IdFailureCause { get; set; }

        public int IdMethodDetection { get; set; }

        /// <summary>
        /// Like DateHourStartDd this is non-nullable, so an unset value reads DateTime.MinValue. No
        /// ordering between the two is enforced.
        /// </summary>
        public DateTime DateHourDearDh { get; set; }

        /// <summary>
        /// EventType is a raw int with no enum or range check here, and 0 is its default.
        /// </summary>
        public int EventType { get; set; }

        public bool AffectsClient { get; set; }

        public int IdStateEvent { get; set; }

        /// <summary>
        /// Code is optional text, separate from EventCode, which is non-nullable but starts null
        /// until set.
        /// </summary>
        public string? Code { get; set; }

        public string? Cmm { get; set; }

        public string? Event { get; set; } = null;
    }
}
