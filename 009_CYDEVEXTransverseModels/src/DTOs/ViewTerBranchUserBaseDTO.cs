using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerBranchUserBase.
    /// </summary>	
    public class ViewTerBranchUserBaseDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// IdBranch
        /// </summary>		
        public int IdBranch { get; set; }

        /// <summary>
        /// TerBranchBranch
        /// </summary>		
        public string TerBranchBranch { get; set; } = null;

        /// <summary>
        /// TerBranchBranchCode
        /// </summary>		
        public string TerBranchBranchCode { get; set; }

        /// <summary>
        /// IdUser
        /// </summary>		
        public int IdUser { get; set; }

        /// <summary>
        /// SegUserUser
        /// </summary>		
        public string SegUserUser { get; set; } = null;

        /// <summary>
        /// SegUserUserCode
        /// </summary>		
        public string SegUserUserCode { get; set; }

        /// <summary>
        /// SegUserIdentification
        /// </summary>		
        public string SegUserIdentification { get; set; }

        /// <summary>
        /// BranchUser
        /// </summary>		
        public string BranchUser { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
