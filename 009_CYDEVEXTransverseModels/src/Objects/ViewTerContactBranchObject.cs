/*
 * Holds a contact-to-branch link with the fuller column sets of both records: the TerContact block
 * after IdContact and the TerBranch block after IdBranch. It covers every member of
 * ViewTerContactBranchBaseObject with matching names and types but does not derive from it. The
 * class has no logic, so a key and its block agree only if they are set together.
 */
using System;

namespace CYDEVEX.Transverse.Models.Objects
{
    public class ViewTerContactBranchObject
    {
        public int Id { get; set; }
        public string Uid { get; set; }
        public string Eid { get; set; }
        public int IdUserModifier { get; set; }
        public int IdUserCreator { get; set; }
        public DateTime DateModification { get; set; }
        public DateTime DateCreation { get; set; }
        public bool Active { get; set; }
        public int IdContact { get; set; }
        public string TerContactContactCode { get; set; }
        public string TerContactFax { get; set; }
        public string TerContactEmail { get; set; }
        public string TerContactAddress { get; set; }
        public string TerContactPhoneMobile { get; set; }
        public int TerContactIdThird { get; set; }
        /// <summary>
        /// TerContactIdUser and TerContactIdThird are keys held on the contact; this class carries
        /// only the numbers, with no block for the records they point to.
        /// </summary>
        public int TerContactIdUser { get; set; }
        public string TerContactJobtitle { get; set; }
        public string TerContactCodeAccess { get; set; }
        public int? TerContactIdJobtitleContact { get; set; }
        public bool TerContactAccessAlive { get; set; }
        /// <summary>
        /// The doubled prefix marks the contact's own TerJobtitleContact columns; both are nullable
        /// ints and stay null when never set.
        /// </summary>
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }
        public string TerContactCmm { get; set; }
        public int IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string TerBranchContact { get; set; }
        public string TerBranchFax { get; set; }
        public string TerBranchEmail { get; set; }
        public string TerBranchAddress { get; set; }
        /// <summary>
        /// The branch's ForSale, ForSupport and ForRental flags are independent, so any mix,
        /// including all false, can arrive here.
        /// </summary>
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
        public string Cmm { get; set; }
        public string ContactBranch { get; set; } = null;
        public string TerContactContact { get; set; } = null;
        public string TerContactPhone { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
        public string Multicompany { get; set; } = null;
    }
}
