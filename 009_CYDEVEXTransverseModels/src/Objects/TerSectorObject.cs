/*
 * Holds one sector entry with the shared audit fields, a SectorCode, the Sector text and Cmm; it
 * is a plain settable bag and enforces no uniqueness of code or Id.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerSectorObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string SectorCode { get; set; }
        public string Sector { get; set; } = null;
        public string Cmm { get; set; }
    }
}
