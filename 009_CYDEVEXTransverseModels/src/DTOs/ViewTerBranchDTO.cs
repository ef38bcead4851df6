using AutoMapper;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerBranch.
    /// </summary>	
    public class ViewTerBranchDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// Branch
        /// </summary>		
        public string Branch { get; set; } = null;

        /// <summary>
        /// BranchCode
        /// </summary>		
        public string BranchCode { get; set; }

        /// <summary>
        /// Contact
        /// </summary>		
        public string Contact { get; set; }

        /// <summary>
        /// Phone
        /// </summary>		
        public string Phone { get; set; } = null;

        /// <summary>
        /// Fax
        /// </summary>		
        public string Fax { get; set; }

        /// <summary>
        /// Email
        /// </summary>		
        public string Email { get; set; }

        /// <summary>
        /// Address
        /// </summary>		
        public string Address { get; set; }

        /// <summary>
        /// ForSale
        /// </summary>		
        public bool ForSale { get; set; }

        /// <summary>
        /// ForSupport
        /// </summary>		
        public bool ForSupport { get; set; }

        /// <summary>
        /// ForRental
        /// </summary>		
        public bool ForRental { get; set; }

        /// <summary>
        /// IdThird
        /// </summary>		
        public int IdThird { get; set; }

        /// <summary>
        /// TerThirdThird
        /// </summary>		
        public string TerThirdThird { get; set; } = null;

        /// <summary>
        /// TerThirdThirdCode
        /// </summary>		
        public string TerThirdThirdCode { get; set; }

        /// <summary>
        /// TerThirdThirdNit
        /// </summary>		
        public string TerThirdThirdNit { get; set; } = null;

        /// <summary>
        /// TerThirdAddress
        /// </summary>		
        public string TerThirdAddress { get; set; }

        /// <summary>
        /// TerThirdContact
        /// </summary>		
        public string TerThirdContact { get; set; }

        /// <summary>
        /// TerThirdPhone
        /// </summary>		
        public string TerThirdPhone { get; set; } = null;

        /// <summary>
        /// TerThirdFax
        /// </summary>		
        public string TerThirdFax { get; set; }

        /// <summary>
        /// TerThirdEmail
        /// </summary>		
        public string TerThirdEmail { get; set; }

        /// <summary>
        /// TerThirdWebsite
        /// </summary>		
        public string TerThirdWebsite { get; set; }

        /// <summary>
        /// TerThirdThirdNameShort
        /// </summary>		
        public string TerThirdThirdNameShort { get; set; } = null;

        /// <summary>
        /// TerThirdRepresentative
        /// </summary>		
        public string TerThirdRepresentative { get; set; }

        /// <summary>
        /// TerThirdGrades
        /// </summary>		
        public string TerThirdGrades { get; set; }

        /// <summary>
        /// TerThirdIsClient
        /// </summary>		
        public bool TerThirdIsClient { get; set; }

        /// <summary>
        /// TerThirdIsSupplier
        /// </summary>		
        public bool TerThirdIsSupplier { get; set; }

        /// <summary>
        /// TerThirdIsConveyor
        /// </summary>		
        public bool TerThirdIsConveyor { get; set; }

        /// <summary>
        /// TerThirdIsMaker
        /// </summary>		
        public bool TerThirdIsMaker { get; set; }

        /// <summary>
        /// TerThirdIsCompanyOwn
        /// </summary>		
        public bool TerThirdIsCompanyOwn { get; set; }

        /// <summary>
        /// TerThirdClassification
        /// </summary>		
        public string TerThirdClassification { get; set; }

        /// <summary>
        /// TerThirdIdZone
        /// </summary>		
        public int TerThirdIdZone { get; set; }

        /// <summary>
        /// TerThirdIdStateThird
        /// </summary>		
        public int TerThirdIdStateThird { get; set; }

        /// <summary>
        /// TerThirdIdNatureThird
        /// </summary>		
        public int TerThirdIdNatureThird { get; set; }

        /// <summary>
        /// TerThirdIsProspect
        /// </summary>		
        public bool TerThirdIsProspect { get; set; }

        /// <summary>
        /// TerThirdIdShapePay
        /// </summary>		
        public int? TerThirdIdShapePay { get; set; }

        /// <summary>
        /// TerThirdTimeDelivery
        /// </summary>		
        public int? TerThirdTimeDelivery { get; set; }

        /// <summary>
        /// TerThirdCmm
        /// </summary>		
        public string TerThirdCmm { get; set; }

        /// <summary>
        /// IdZone
        /// </summary>		
        public int IdZone { get; set; }

        /// <summary>
        /// GenZoneZone
        /// </summary>		
        public string GenZoneZone { get; set; } = null;

        /// <summary>
        /// GenZoneZoneCode
        /// </summary>		
        public string GenZoneZoneCode { get; set; }

        /// <summary>
        /// GenZoneTimeDisplacement
        /// </summary>		
        public double? GenZoneTimeDisplacement { get; set; }

        /// <summary>
        /// GenZoneLevel
        /// </summary>		
        public int GenZoneLevel { get; set; }

        /// <summary>
        /// GenZoneIdZone
        /// </summary>		
        public int GenZoneIdZone { get; set; }

        /// <summary>
        /// GenZoneCodeExternal
        /// </summary>		
        public string GenZoneCodeExternal { get; set; }

        /// <summary>
        /// GenZoneCmm
        /// </summary>		
        public string GenZoneCmm { get; set; }

        /// <summary>
        /// IdUserAdviser
        /// </summary>		
        public int IdUserAdviser { get; set; }

        /// <summary>
        /// SegUserAdviserUser
        /// </summary>		
        public string SegUserAdviserUser { get; set; } = null;

        /// <summary>
        /// SegUserAdviserUserCode
        /// </summary>		
        public string SegUserAdviserUserCode { get; set; }

        /// <summary>
        /// SegUserAdviserAttemptsFailed
        /// </summary>		
        public int? SegUserAdviserAttemptsFailed { get; set; }

        /// <summary>
        /// SegUserAdviserNumberIncome
        /// </summary>		
        public int? SegUserAdviserNumberIncome { get; set; }

        /// <summary>
        /// SegUserAdviserDateLastIncomeDh
        /// </summary>		
        public DateTime? SegUserAdviserDateLastIncomeDh { get; set; }

        /// <summary>
        /// SegUserAdviserDateTriedFailedDh
        /// </summary>		
        public DateTime? SegUserAdviserDateTriedFailedDh { get; set; }

        /// <summary>
        /// SegUserAdviserPassword
        /// </summary>		
        [JsonIgnore]
        public string SegUserAdviserPassword { get; set; }

        /// <summary>
        /// SegUserAdviserName
        /// </summary>		
        public string SegUserAdviserName { get; set; }

        /// <summary>
        /// SegUserAdviserProfession
        /// </summary>		
        public string SegUserAdviserProfession { get; set; }

        /// <summary>
        /// SegUserAdviserAddress
        /// </summary>		
        public string SegUserAdviserAddress { get; set; }

        /// <summary>
        /// SegUserAdviserPhone
        /// </summary>		
        public string SegUserAdviserPhone { get; set; }

        /// <summary>
        /// SegUserAdviserCostHour
        /// </summary>		
        public Decimal? SegUserAdviserCostHour { get; set; }

        /// <summary>
        /// SegUserAdviserPercentageCommission
        /// </summary>		
        public double? SegUserAdviserPercentageCommission { get; set; }

        /// <summary>
        /// SegUserAdviserAccessAlive
        /// </summary>		
        public bool? SegUserAdviserAccessAlive { get; set; }

        /// <summary>
        /// SegUserAdviserChangePassword
        /// </summary>		
        public bool? SegUserAdviserChangePassword { get; set; }

        /// <summary>
        /// SegUserAdviserDateLastChangePasswordDh
        /// </summary>		
        public DateTime? SegUserAdviserDateLastChangePasswordDh { get; set; }

        /// <summary>
        /// SegUserAdviserApplySurcharge
        /// </summary>		
        public bool SegUserAdviserApplySurcharge { get; set; }

        /// <summary>
        /// SegUserAdviserSex
        /// </summary>		
        public bool SegUserAdviserSex { get; set; }

        /// <summary>
        /// SegUserAdviserIdProfile
        /// </summary>		
        public int SegUserAdviserIdProfile { get; set; }

        /// <summary>
        /// SegUserAdviserIdJobtitle
        /// </summary>		
        public int SegUserAdviserIdJobtitle { get; set; }

        /// <summary>
        /// SegUserAdviserIdGroup
        /// </summary>		
        public int SegUserAdviserIdGroup { get; set; }

        /// <summary>
        /// SegUserAdviserIdZone
        /// </summary>		
        public int SegUserAdviserIdZone { get; set; }

        /// <summary>
        /// SegUserAdviserIdentification
        /// </summary>		
        public string SegUserAdviserIdentification { get; set; }

        /// <summary>
        /// SegUserAdviserIdUser
        /// </summary>		
        public int SegUserAdviserIdUser { get; set; }

        /// <summary>
        /// SegUserAdviserEnabled
        /// </summary>		
        public bool SegUserAdviserEnabled { get; set; }

        /// <summary>
        /// SegUserAdviserIdDevice
        /// </summary>		
        public string SegUserAdviserIdDevice { get; set; }

        /// <summary>
        /// SegUserAdviserEmail
        /// </summary>		
        public string SegUserAdviserEmail { get; set; } = null;

        /// <summary>
        /// SegUserAdviserCmm
        /// </summary>		
        public string SegUserAdviserCmm { get; set; }

        /// <summary>
        /// IdUserTechnical
        /// </summary>		
        public int IdUserTechnical { get; set; }

        /// <summary>
        /// SegUserTechnicalUser
        /// </summary>		
        public string SegUserTechnicalUser { get; set; } = null;

        /// <summary>
        /// SegUserTechnicalUserCode
        /// </summary>		
        public string SegUserTechnicalUserCode { get; set; }

        /// <summary>
        /// SegUserTechnicalAttemptsFailed
        /// </summary>		
        public int? SegUserTechnicalAttemptsFailed { get; set; }

        /// <summary>
        /// SegUserTechnicalNumberIncome
        /// </summary>		
        public int? SegUserTechnicalNumberIncome { get; set; }

        /// <summary>
        /// SegUserTechnicalDateLastIncomeDh
        /// </summary>		
        public DateTime? SegUserTechnicalDateLastIncomeDh { get; set; }

        /// <summary>
        /// SegUserTechnicalDateTriedFailedDh
        /// </summary>		
        public DateTime? SegUserTechnicalDateTriedFailedDh { get; set; }

        /// <summary>
        /// SegUserTechnicalPassword
        /// </summary>		
        [JsonIgnore]
        public string SegUserTechnicalPassword { get; set; }

        /// <summary>
        /// SegUserTechnicalName
        /// </summary>		
        public string SegUserTechnicalName { get; set; }

        /// <summary>
        /// SegUserTechnicalProfession
        /// </summary>		
        public string SegUserTechnicalProfession { get; set; }

        /// <summary>
        /// SegUserTechnicalAddress
        /// </summary>		
        public string SegUserTechnicalAddress { get; set; }

        /// <summary>
        /// SegUserTechnicalPhone
        /// </summary>		
        public string SegUserTechnicalPhone { get; set; }

        /// <summary>
        /// SegUserTechnicalCostHour
        /// </summary>		
        public Decimal? SegUserTechnicalCostHour { get; set; }

        /// <summary>
        /// SegUserTechnicalPercentageCommission
        /// </summary>		
        public double? SegUserTechnicalPercentageCommission { get; set; }

        /// <summary>
        /// SegUserTechnicalAccessAlive
        /// </summary>		
        public bool? SegUserTechnicalAccessAlive { get; set; }

        /// <summary>
        /// SegUserTechnicalChangePassword
        /// </summary>		
        public bool? SegUserTechnicalChangePassword { get; set; }

        /// <summary>
        /// SegUserTechnicalDateLastChangePasswordDh
        /// </summary>		
        public DateTime? SegUserTechnicalDateLastChangePasswordDh { get; set; }

        /// <summary>
        /// SegUserTechnicalApplySurcharge
        /// </summary>		
        public bool SegUserTechnicalApplySurcharge { get; set; }

        /// <summary>
        /// SegUserTechnicalSex
        /// </summary>		
        public bool SegUserTechnicalSex { get; set; }

        /// <summary>
        /// SegUserTechnicalIdProfile
        /// </summary>		
        public int SegUserTechnicalIdProfile { get; set; }

        /// <summary>
        /// SegUserTechnicalIdJobtitle
        /// </summary>		
        public int SegUserTechnicalIdJobtitle { get; set; }

        /// <summary>
        /// SegUserTechnicalIdGroup
        /// </summary>		
        public int SegUserTechnicalIdGroup { get; set; }

        /// <summary>
        /// SegUserTechnicalIdZone
        /// </summary>		
        public int SegUserTechnicalIdZone { get; set; }

        /// <summary>
        /// SegUserTechnicalIdentification
        /// </summary>		
        public string SegUserTechnicalIdentification { get; set; }

        /// <summary>
        /// SegUserTechnicalIdUser
        /// </summary>		
        public int SegUserTechnicalIdUser { get; set; }

        /// <summary>
        /// SegUserTechnicalEnabled
        /// </summary>		
        public bool SegUserTechnicalEnabled { get; set; }

        /// <summary>
        /// SegUserTechnicalIdDevice
        /// </summary>		
        public string SegUserTechnicalIdDevice { get; set; }

        /// <summary>
        /// SegUserTechnicalEmail
        /// </summary>		
        public string SegUserTechnicalEmail { get; set; } = null;

        /// <summary>
        /// SegUserTechnicalCmm
        /// </summary>		
        public string SegUserTechnicalCmm { get; set; }

        /// <summary>
        /// IdBranch
        /// </summary>		
        public int IdBranch { get; set; }

        /// <summary>
        /// TerBranchParentBranch
        /// </summary>		
        public string TerBranchParentBranch { get; set; } = null;

        /// <summary>
        /// TerBranchParentBranchCode
        /// </summary>		
        public string TerBranchParentBranchCode { get; set; }

        /// <summary>
        /// TerBranchParentContact
        /// </summary>		
        public string TerBranchParentContact { get; set; }

        /// <summary>
        /// TerBranchParentPhone
        /// </summary>		
        public string TerBranchParentPhone { get; set; } = null;

        /// <summary>
        /// TerBranchParentFax
        /// </summary>		
        public string TerBranchParentFax { get; set; }

        /// <summary>
        /// TerBranchParentEmail
        /// </summary>		
        public string TerBranchParentEmail { get; set; }

        /// <summary>
        /// TerBranchParentAddress
        /// </summary>		
        public string TerBranchParentAddress { get; set; }

        /// <summary>
        /// TerBranchParentForSale
        /// </summary>		
        public bool TerBranchParentForSale { get; set; }

        /// <summary>
        /// TerBranchParentForSupport
        /// </summary>		
        public bool TerBranchParentForSupport { get; set; }

        /// <summary>
        /// TerBranchParentForRental
        /// </summary>		
        public bool TerBranchParentForRental { get; set; }

        /// <summary>
        /// TerBranchParentIdThird
        /// </summary>		
        public int TerBranchParentIdThird { get; set; }

        /// <summary>
        /// TerBranchParentIdZone
        /// </summary>		
        public int TerBranchParentIdZone { get; set; }

        /// <summary>
        /// TerBranchParentIdUserAdviser
        /// </summary>		
        public int TerBranchParentIdUserAdviser { get; set; }

        /// <summary>
        /// TerBranchParentIdUserTechnical
        /// </summary>		
        public int TerBranchParentIdUserTechnical { get; set; }

        /// <summary>
        /// TerBranchParentIdBranch
        /// </summary>		
        public int TerBranchParentIdBranch { get; set; }

        /// <summary>
        /// TerBranchParentIdStateThird
        /// </summary>		
        public int TerBranchParentIdStateThird { get; set; }

        /// <summary>
        /// TerBranchParentRecursivecode
        /// </summary>		
        public string TerBranchParentRecursivecode { get; set; }

        /// <summary>
        /// TerBranchParentJobtitle
        /// </summary>		
        public string TerBranchParentJobtitle { get; set; } = null;

        /// <summary>
        /// TerBranchParentCmm
        /// </summary>		
        public string TerBranchParentCmm { get; set; }

        /// <summary>
        /// IdStateThird
        /// </summary>		
        public int IdStateThird { get; set; }

        /// <summary>
        /// TerStateThirdStateThird
        /// </summary>		
        public string TerStateThirdStateThird { get; set; } = null;

        /// <summary>
        /// TerStateThirdStateThirdCode
        /// </summary>		
        public string TerStateThirdStateThirdCode { get; set; }

        /// <summary>
        /// TerStateThirdCmm
        /// </summary>		
        public string TerStateThirdCmm { get; set; }

        /// <summary>
        /// Recursivecode
        /// </summary>		
        public string Recursivecode { get; set; }

        /// <summary>
        /// Jobtitle
        /// </summary>		
        public string Jobtitle { get; set; } = null;

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
