/*
 * Pairs an IdThird with an IdSector under the shared audit fields, plus a ThirdSector text and
 * Cmm; both ids are plain int and read 0 until assigned.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerThirdSectorObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdThird { get; set; }
        public int IdSector { get; set; }
        public string ThirdSector { get; set; } = null;
        public string Cmm { get; set; }
    }
}
