/*
 * Holds every property of ViewDisWorkBaseObject plus the rest of the TerBranch group, as plain
 * get/set properties with no logic or checks. The two classes share no base type, so a change to
 * one property list is not carried to the other.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewDisWorkObject
    {
        public ViewDisWorkObject() { }
        public int Id { get; set; }
        public string Uid { get; set; }
         public string Eid { get; set; }
         public int IdUserModifier { get; set; }
         public int IdUserCreator { get; set; }
         public DateTime DateModification { get; set; }
         public DateTime DateCreation { get; set; }
         public bool Active { get; set; }
        public string WorkCode { get; set; }
        public string Work { get; set; } = null;
        public DateTime DateInitialDd { get; set; }
        /// <summary>
        /// DateFinalDd is nullable and starts null; DateInitialDd starts at DateTime.MinValue.
        /// </summary>
        public DateTime? DateFinalDd { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchContact { get; set; }
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchJobtitle { get; set; } = null;
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// The three TerBranchFor flags are independent bools that all start false.
        /// </summary>
        public bool TerBranchForSale { get; set; }
        public bool TerBranchForSupport { get; set; }
        public bool TerBranchForRental { get; set; }
        public int TerBranchIdThird { get; set; }
        public int TerBranchIdZone { get; set; }
        public int TerBranchIdUserAdviser { get; set; }
        public int TerBranchIdUserTechnical { get; set; }
        /// <summary>
        /// TerBranchIdBranch and IdBranch are separate ints that both start at 0; nothing here
        /// keeps them equal.
        /// </summary>
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public string Cmm { get; set; }
        public string Multicompany { get; set; } = null;
    }
}
