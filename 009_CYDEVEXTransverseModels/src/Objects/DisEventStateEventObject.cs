/*
 * Records one state entry for an event as two integer references, a record timestamp, a flag and
 * an IdSystem reference, with the shared identity fields. It has no logic.
 */
using Microsoft.AspNetCore.Http;
using System;
using System.Net.Http;
using System.Security.Cryptography;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisEventStateEventObject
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
        /// Both references are plain ints. Nothing here stops one IdEvent from having several rows,
        /// even with the same IdStateEvent.
        /// </summary>
        public int IdEvent { get; set; }

        public int IdStateEvent { get; set; }

        /// <summary>
        /// This is non-nullable and defaults to DateTime.MinValue; this class does not fill in a
        /// timestamp itself.
        /// </summary>
        public DateTime DateHourRecordDh { get; set; }

        public bool AffectsClient { get; set; }

        public int IdSystem { get; set; }

        public string? Cmm { get; set; }

        public string? EventStateEvent { get; set; } = null;
    }
}
