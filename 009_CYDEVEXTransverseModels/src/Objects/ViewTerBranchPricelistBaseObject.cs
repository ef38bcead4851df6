/*
 * Holds a branch-to-price-list link as plain settable properties: the keys IdBranch and
 * IdPricelist, each with the linked record's code and name text. Every member here also appears,
 * with the same name and type, in ViewTerBranchPricelistObject, but neither class derives from the
 * other, so values are copied member by member.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchPricelistBaseObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        public string Cmm { get; set; }
        public string BranchPricelist { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string CatListPriceListPrice { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
