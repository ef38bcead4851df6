/*
 * Widens ViewGenStorageBaseDTO with further TerBranch columns between TerBranchBranchCode and Cmm,
 * plus phone and job-title strings at the end. IdBranch stays nullable here, but the TerBranch
 * flags and ids do not, so they read false or 0 whenever no branch values are set.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenStorageDTO
    {
        public int Id { get; set; }
        public string StorageCode { get; set; }
        public bool DispatchmentsInRed { get; set; }
        public bool UsesLocalization { get; set; }
        public int? IdBranch { get; set; }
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
        /// <summary>
        /// TerBranchIdBranch is a separate non-nullable int inside the branch group, distinct from
        /// the storage's own nullable IdBranch, and the two can hold different values.
        /// </summary>
        public int TerBranchIdBranch { get; set; }
        public int TerBranchIdStateThird { get; set; }
        public string TerBranchRecursivecode { get; set; }
        public string TerBranchCmm { get; set; }
        public string Cmm { get; set; }
        public string Storage { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
        public string TerBranchPhone { get; set; } = null;
        public string TerBranchJobtitle { get; set; } = null;
    }
}
