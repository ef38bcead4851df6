using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerContactBranchBase.
    /// </summary>	
    public class ViewTerContactBranchBaseDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// IdContact
        /// </summary>		
        public int IdContact { get; set; }

        /// <summary>
        /// TerContactContact
        /// </summary>		
        public string TerContactContact { get; set; } = null;

        /// <summary>
        /// TerContactContactCode
        /// </summary>		
        public string TerContactContactCode { get; set; }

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
        /// ContactBranch
        /// </summary>		
        public string ContactBranch { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
