using AutoMapper;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerBranchUser.
    /// </summary>	
    public class ViewTerBranchUserDTO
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
        /// SegUserAttemptsFailed
        /// </summary>		
        public int? SegUserAttemptsFailed { get; set; }

        /// <summary>
        /// SegUserNumberIncome
        /// </summary>		
        public int? SegUserNumberIncome { get; set; }

        /// <summary>
        /// SegUserDateLastIncomeDh
        /// </summary>		
        public DateTime? SegUserDateLastIncomeDh { get; set; }

        /// <summary>
        /// SegUserDateTriedFailedDh
        /// </summary>		
        public DateTime? SegUserDateTriedFailedDh { get; set; }

        /// <summary>
        /// SegUserPassword
        /// </summary>		
        [JsonIgnore]
        public string SegUserPassword { get; set; }

        /// <summary>
        /// SegUserName
        /// </summary>		
        public string SegUserName { get; set; }

        /// <summary>
        /// SegUserProfession
        /// </summary>		
        public string SegUserProfession { get; set; }

        /// <summary>
        /// SegUserAddress
        /// </summary>		
        public string SegUserAddress { get; set; }

        /// <summary>
        /// SegUserPhone
        /// </summary>		
        public string SegUserPhone { get; set; }

        /// <summary>
        /// SegUserCostHour
        /// </summary>		
        public Decimal? SegUserCostHour { get; set; }

        /// <summary>
        /// SegUserPercentageCommission
        /// </summary>		
        public double? SegUserPercentageCommission { get; set; }

        /// <summary>
        /// SegUserAccessAlive
        /// </summary>		
        public bool? SegUserAccessAlive { get; set; }

        /// <summary>
        /// SegUserChangePassword
        /// </summary>		
        public bool? SegUserChangePassword { get; set; }

        /// <summary>
        /// SegUserDateLastChangePasswordDh
        /// </summary>		
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }

        /// <summary>
        /// SegUserApplySurcharge
        /// </summary>		
        public bool SegUserApplySurcharge { get; set; }

        /// <summary>
        /// SegUserSex
        /// </summary>		
        public bool SegUserSex { get; set; }

        /// <summary>
        /// SegUserIdProfile
        /// </summary>		
        public int SegUserIdProfile { get; set; }

        /// <summary>
        /// SegUserIdJobtitle
        /// </summary>		
        public int SegUserIdJobtitle { get; set; }

        /// <summary>
        /// SegUserIdGroup
        /// </summary>		
        public int SegUserIdGroup { get; set; }

        /// <summary>
        /// SegUserIdZone
        /// </summary>		
        public int SegUserIdZone { get; set; }

        /// <summary>
        /// SegUserIdentification
        /// </summary>		
        public string SegUserIdentification { get; set; }

        /// <summary>
        /// SegUserIdUser
        /// </summary>		
        public int SegUserIdUser { get; set; }

        /// <summary>
        /// SegUserEnabled
        /// </summary>		
        public bool SegUserEnabled { get; set; }

        /// <summary>
        /// SegUserIdDevice
        /// </summary>		
        public string SegUserIdDevice { get; set; }

        /// <summary>
        /// SegUserEmail
        /// </summary>		
        public string SegUserEmail { get; set; } = null;

        /// <summary>
        /// SegUserCmm
        /// </summary>		
        public string SegUserCmm { get; set; }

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
