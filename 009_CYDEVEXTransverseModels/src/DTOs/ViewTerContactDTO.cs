using AutoMapper;
using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.DTOs
{
    /// <summary>
    /// Class that represents an ViewTerContact.
    /// </summary>	
    public class ViewTerContactDTO
    {
        /// <summary>
        /// Id
        /// </summary>		
        public int Id { get; set; }

        /// <summary>
        /// Contact
        /// </summary>		
        public string Contact { get; set; } = null;

        /// <summary>
        /// ContactCode
        /// </summary>		
        public string ContactCode { get; set; }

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
        /// PhoneMobile
        /// </summary>		
        public string PhoneMobile { get; set; }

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
        /// SegUserEmail
        /// </summary>		
        public string SegUserEmail { get; set; } = null;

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
        /// SegUserCmm
        /// </summary>		
        public string SegUserCmm { get; set; }

        /// <summary>
        /// Jobtitle
        /// </summary>		
        public string Jobtitle { get; set; }

        /// <summary>
        /// CodeAccess
        /// </summary>		
        public string CodeAccess { get; set; }

        /// <summary>
        /// IdJobtitleContact
        /// </summary>		
        public int? IdJobtitleContact { get; set; }

        /// <summary>
        /// TerJobtitleContactJobtitleContact
        /// </summary>		
        public string TerJobtitleContactJobtitleContact { get; set; } = null;

        /// <summary>
        /// TerJobtitleContactJobtitleContactCode
        /// </summary>		
        public string TerJobtitleContactJobtitleContactCode { get; set; }

        /// <summary>
        /// TerJobtitleContactCmm
        /// </summary>		
        public string TerJobtitleContactCmm { get; set; }

        /// <summary>
        /// AccessAlive
        /// </summary>		
        public bool AccessAlive { get; set; }

        /// <summary>
        /// TerJobtitleContactIdUserModifier
        /// </summary>		
        public int? TerJobtitleContactIdUserModifier { get; set; }

        /// <summary>
        /// TerJobtitleContactIdUserCreator
        /// </summary>		
        public int? TerJobtitleContactIdUserCreator { get; set; }

        /// <summary>
        /// Cmm
        /// </summary>		
        public string Cmm { get; set; }

    }
}
