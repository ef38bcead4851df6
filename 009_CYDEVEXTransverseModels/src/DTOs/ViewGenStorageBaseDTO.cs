/*
 * Holds a storage row with two plain bool switches and a nullable IdBranch. The TerBranch code and
 * name strings beside IdBranch are separate properties that start null.
 */
namespace CYDEVEX.Transverse.Models.DTOs
{
    public class ViewGenStorageBaseDTO
    {
        public int Id { get; set; }
        public string StorageCode { get; set; }
        public bool DispatchmentsInRed { get; set; }
        public bool UsesLocalization { get; set; }
        public int? IdBranch { get; set; }
        public string TerBranchBranchCode { get; set; }
        public string Cmm { get; set; }
        public string Storage { get; set; } = null;
        public string TerBranchBranch { get; set; } = null;
    }
}
