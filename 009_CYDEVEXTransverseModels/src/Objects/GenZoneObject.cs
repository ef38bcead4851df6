/*
 * Data holder with no logic. Level and IdZone are plain ints, and nothing here relates Level to
 * IdZone. TimeDisplacement is double?, so it can be left unset.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    /// <summary>
    /// Object for table GenZone
    /// </summary>
    public class GenZoneObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string ZoneCode { get; set; }
        /// <summary>
        /// Zone starts as null through null!, while CodeExternal has no initializer.
        /// </summary>
        public string Zone { get; set; } = null!;
        public double? TimeDisplacement { get; set; }
        public int Level { get; set; }
        public int IdZone { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public string CodeExternal { get; set; }
        public string Cmm { get; set; }
    }
}
