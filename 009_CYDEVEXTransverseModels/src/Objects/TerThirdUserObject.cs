/*
 * Pairs an IdThird with an IdUser, alongside the shared audit fields, a ThirdUser text and Cmm;
 * Active starts false, so a new link reads as inactive until it is set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerThirdUserObject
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
        public int IdUser { get; set; }
        public string ThirdUser { get; set; } = null;
        public string Cmm { get; set; }
    }
}
