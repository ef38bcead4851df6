/*
 * Holds a branch-to-price-list link with the fuller column sets of both linked records: the
 * TerBranch block after IdBranch and the CatListPrice block after IdPricelist. It carries every
 * member of ViewTerBranchPricelistBaseObject under the same names and types, plus the extra linked
 * columns; the two are unrelated types, so converting between them means copying the shared
 * members. No member computes or checks anything.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerBranchPricelistObject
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
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public int IdPricelist { get; set; }
        public string CatListPriceListPriceCode { get; set; }
        /// <summary>
        /// Non-nullable, so an unset discount reads 0 and looks the same as a stored zero;
        /// CatListPriceForPurchase below is nullable and can be null instead.
        /// </summary>
        public double CatListPricePercentageDiscount { get; set; }
        public bool CatListPriceIsPrivate { get; set; }
        public int CatListPriceIdCurrency { get; set; }
        public bool? CatListPriceForPurchase { get; set; }
        public string CatListPriceCmm { get; set; }
        public string Cmm { get; set; }
        public string BranchPricelist { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string CatListPriceListPrice { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
