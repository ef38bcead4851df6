using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerBranchPricelist.
    /// </summary>	
    public class ViewTerBranchPricelistDTO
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
        /// TerBranchContact
        /// </summary>		
        public string TerBranchContact { get; set; }

        /// <summary>
        /// TerBranchPhone
        /// </summary>		
        public string TerBranchPhone { get; set; } = null;

        /// <summary>
        /// TerBranchFax
        /// </summary>		
        public string TerBranchFax { get; set; }

        /// <summary>
        /// TerBranchEmail
        /// </summary>		
        public string TerBranchEmail { get; set; }

        /// <summary>
        /// TerBranchAddress
        /// </summary>		
        public string TerBranchAddress { get; set; }

        /// <summary>
        /// TerBranchForSale
        /// </summary>		
        public bool TerBranchForSale { get; set; }

        /// <summary>
        /// TerBranchForSupport
        /// </summary>		
        public bool TerBranchForSupport { get; set; }

        /// <summary>
        /// TerBranchForRental
        /// </summary>		
        public bool TerBranchForRental { get; set; }

        /// <summary>
        /// TerBranchIdThird
        /// </summary>		
        public int TerBranchIdThird { get; set; }

        /// <summary>
        /// TerBranchIdZone
        /// </summary>		
        public int TerBranchIdZone { get; set; }

        /// <summary>
        /// TerBranchIdUserAdviser
        /// </summary>		
        public int TerBranchIdUserAdviser { get; set; }

        /// <summary>
        /// TerBranchIdUserTechnical
        /// </summary>		
        public int TerBranchIdUserTechnical { get; set; }

        /// <summary>
        /// TerBranchIdBranch
        /// </summary>		
        public int TerBranchIdBranch { get; set; }

        /// <summary>
        /// TerBranchIdStateThird
        /// </summary>		
        public int TerBranchIdStateThird { get; set; }

        /// <summary>
        /// TerBranchRecursivecode
        /// </summary>		
        public string TerBranchRecursivecode { get; set; }

        /// <summary>
        /// TerBranchJobtitle
        /// </summary>		
        public string TerBranchJobtitle { get; set; } = null;

        /// <summary>
        /// TerBranchCmm
        /// </summary>		
        public string TerBranchCmm { get; set; }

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
        /// CatListPricePercentageDiscount
        /// </summary>		
        public double CatListPricePercentageDiscount { get; set; }

        /// <summary>
        /// CatListPriceIsPrivate
        /// </summary>		
        public bool CatListPriceIsPrivate { get; set; }

        /// <summary>
        /// CatListPriceIdCurrency
        /// </summary>		
        public int CatListPriceIdCurrency { get; set; }

        /// <summary>
        /// CatListPriceForPurchase
        /// </summary>		
        public bool? CatListPriceForPurchase { get; set; }

        /// <summary>
        /// CatListPriceCmm
        /// </summary>		
        public string CatListPriceCmm { get; set; }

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
