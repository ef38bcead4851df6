/*
 * Holds one NatureThird entry: the shared audit fields, a NatureThirdCode and NatureThird text and
 * a Cmm string; DateCreation and DateModification are not nullable, so they read DateTime.MinValue
 * until set.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerNatureThirdObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string NatureThirdCode { get; set; }
        public string NatureThird { get; set; } = null;
        public string Cmm { get; set; }
    }
}
