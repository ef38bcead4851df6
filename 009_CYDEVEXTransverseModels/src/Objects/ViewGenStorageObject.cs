/*
 * Same storage fields as ViewGenStorageBaseObject, plus the whole TerBranch group: contact data,
 * the sale, support and rental flags, and its own ids. No logic ties the group to IdBranch.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models;
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewGenStorageObject
    {
        public int Id { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public string Uid { get; set; }
        public string StorageCode { get; set; }
        public string Storage { get; set; } = null;
        public bool DispatchmentsInRed { get; set; }
        public bool UsesLocalization { get; set; }
        /// <summary>
        /// IdBranch is an int?, but the TerBranch ints below are not. When there is no branch,
        /// those ints read 0 and the bools read false rather than null.
        /// </summary>
        public int? IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchContact { get; set; }
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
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
        /// <summary>
        /// TerBranchIdBranch is a separate property from IdBranch above: one is in the TerBranch
        /// group, the other is on the storage row.
        /// </summary>
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public string Multicompany { get; set; } = null;
        public string Cmm { get; set; }
    }
}
