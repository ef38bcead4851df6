/*
 * Holds one StateThird entry: audit fields, StateThirdCode, StateThird text and Cmm; the explicit
 * null initializer on StateThird gives the same starting value a string property has anyway.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerStateThirdObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string StateThirdCode { get; set; }
        public string StateThird { get; set; } = null;
        public string Cmm { get; set; }
    }
}
