/*
 * Pairs an IdJobtitle with an IdCatalogActivity plus a name string, as plain settable properties
 * with no behaviour.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class SegJobtitleActivityObject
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
        /// Both Id values are non-nullable ints, so an unset link reads as 0.
        /// </summary>
        public int IdJobtitle { get; set; }
        public string JobtitleActivity { get; set; } = null!;
        public int IdCatalogActivity { get; set; }
        public string? Cmm { get; set; }
    }
}
