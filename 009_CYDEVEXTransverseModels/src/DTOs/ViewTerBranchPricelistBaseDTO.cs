using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerBranchPricelistBase.
    /// </summary>	
    public class ViewTerBranchPricelistBaseDTO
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
        /// IdPricelist
        /// </summary>		
        public int IdPricelist { get; set; }

        /// <summary>
        /// CatListPriceListPrice
        /// </summary>		
        public string CatListPriceListPrice { get; set; } = null;

        /// <summary>
        /// CatListPriceListPriceCode
        /// </summary>		
        public string CatListPriceListPriceCode { get; set; }

        /// <summary>
        /// BranchPricelist
        /// </summary>		
        public string BranchPricelist { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
