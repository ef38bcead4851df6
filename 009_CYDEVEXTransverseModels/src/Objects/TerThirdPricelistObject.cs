/*
 * Links one IdThird to one IdPricelist, with the shared audit fields, a ThirdPricelist text and
 * Cmm; nothing here prevents two objects from holding the same pair.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class TerThirdPricelistObject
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
        public int IdPricelist { get; set; }
        public string ThirdPricelist { get; set; } = null;
        public string Cmm { get; set; }
    }
}
