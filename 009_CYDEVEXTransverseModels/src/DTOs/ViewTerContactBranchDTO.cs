using AutoMapper;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerContactBranch.
    /// </summary>	
    public class ViewTerContactBranchDTO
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
        /// TerContactPhone
        /// </summary>		
        public string TerContactPhone { get; set; } = null;

        /// <summary>
        /// TerContactFax
        /// </summary>		
        public string TerContactFax { get; set; }

        /// <summary>
        /// TerContactEmail
        /// </summary>		
        public string TerContactEmail { get; set; }

        /// <summary>
        /// TerContactAddress
        /// </summary>		
        public string TerContactAddress { get; set; }

        /// <summary>
        /// TerContactPhoneMobile
        /// </summary>		
        public string TerContactPhoneMobile { get; set; }

        /// <summary>
        /// TerContactIdThird
        /// </summary>		
        public int TerContactIdThird { get; set; }

        /// <summary>
        /// TerContactIdUser
        /// </summary>		
        public int TerContactIdUser { get; set; }

        /// <summary>
        /// TerContactJobtitle
        /// </summary>		
        public string TerContactJobtitle { get; set; }

        /// <summary>
        /// TerContactCodeAccess
        /// </summary>		
        public string TerContactCodeAccess { get; set; }

        /// <summary>
        /// TerContactIdJobtitleContact
        /// </summary>		
        public int? TerContactIdJobtitleContact { get; set; }

        /// <summary>
        /// TerContactAccessAlive
        /// </summary>		
        public bool TerContactAccessAlive { get; set; }

        /// <summary>
        /// TerContactTerJobtitleContactIdUserModifier
        /// </summary>		
        public int? TerContactTerJobtitleContactIdUserModifier { get; set; }

        /// <summary>
        /// TerContactTerJobtitleContactIdUserCreator
        /// </summary>		
        public int? TerContactTerJobtitleContactIdUserCreator { get; set; }

        /// <summary>
        /// TerContactCmm
        /// </summary>		
        public string TerContactCmm { get; set; }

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
        /// ContactBranch
        /// </summary>		
        public string ContactBranch { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
