/*
 * Holds a work record as plain get/set properties with no behavior.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class DisWorkObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string WorkCode { get; set; }
        public string Work { get; set; } = null;
        /// <summary>
        /// Non-nullable, so an unset start date reads DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DateInitialDd { get; set; }
        /// <summary>
        /// Nullable, so null can stand for no final date; nothing here compares it with
        /// DateInitialDd.
        /// </summary>
        public DateTime? DateFinalDd { get; set; }
        public int IdBranch { get; set; }
        public string Cmm { get; set; }
    }
}
