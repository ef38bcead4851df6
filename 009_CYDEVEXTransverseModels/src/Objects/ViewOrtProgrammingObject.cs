using System;
using System.Text.Json.Serialization;

namespace CYDEVEX.Transverse.Models.Objects {
    /// <summary>
    /// Class ViewOrtProgrammingObject where its properties are mapped to ViewOrtProgramming, Entity that represents the view vwOrtProgramming. 
    /// </summary>
    public class ViewOrtProgrammingObject {

        /* Region Properties */
        #region Properties / Region Propiedades


        /// <summary>
        /// Gets or sets the Id property.
        /// </summary>
        public int Id { get; set; }
        

        /// <summary>
        /// Gets or sets the Uid property.
        /// </summary>
        public string Uid { get; set; }
        

        /// <summary>
        /// Gets or sets the Eid property.
        /// </summary>
        public string Eid { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserModifier property.
        /// </summary>
        public int IdUserModifier { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUserCreator property.
        /// </summary>
        public int IdUserCreator { get; set; }
        

        /// <summary>
        /// Gets or sets the DateModification property.
        /// </summary>
        public DateTime DateModification { get; set; }
        

        /// <summary>
        /// Gets or sets the DateCreation property.
        /// </summary>
        public DateTime DateCreation { get; set; }
        

        /// <summary>
        /// Gets or sets the Active property.
        /// </summary>
        public bool Active { get; set; }
        

        /// <summary>
        /// Gets or sets the ProgrammingCode property.
        /// </summary>
        public string ProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the Programming property.
        /// </summary>
        public string Programming { get; set; }


        /// <summary>
        /// Gets or sets the FromDh property.
        /// </summary>
        public DateTime? FromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the Duration property.
        /// </summary>
        public int? Duration { get; set; }
        

        /// <summary>
        /// Gets or sets the Comment property.
        /// </summary>
        public string Comment { get; set; }
        

        /// <summary>
        /// Gets or sets the IdUser property.
        /// </summary>
        public int IdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserUserCode property.
        /// </summary>
        public string SegUserUserCode { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserUser property.
        /// </summary>
        public string SegUserUser { get; set; }


        /// <summary>
        /// Gets or sets the SegUserEmail property.
        /// </summary>
        public string SegUserEmail { get; set; }


        /// <summary>
        /// Gets or sets the SegUserAttemptsFailed property.
        /// </summary>
        public int? SegUserAttemptsFailed { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserNumberIncome property.
        /// </summary>
        public int? SegUserNumberIncome { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserDateLastIncomeDh property.
        /// </summary>
        public DateTime? SegUserDateLastIncomeDh { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserDateTriedFailedDh property.
        /// </summary>
        public DateTime? SegUserDateTriedFailedDh { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserPassword property.
        /// </summary>
        [JsonIgnore]
        public string SegUserPassword { get; set; }


        /// <summary>
        /// Gets or sets the SegUserName property.
        /// </summary>
        public string SegUserName { get; set; }


        /// <summary>
        /// Gets or sets the SegUserProfession property.
        /// </summary>
        public string SegUserProfession { get; set; }


        /// <summary>
        /// Gets or sets the SegUserAddress property.
        /// </summary>
        public string SegUserAddress { get; set; }


        /// <summary>
        /// Gets or sets the SegUserPhone property.
        /// </summary>
        public string SegUserPhone { get; set; }


        /// <summary>
        /// Gets or sets the SegUserCostHour property.
        /// </summary>
        public decimal? SegUserCostHour { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserPercentageCommission property.
        /// </summary>
        public double? SegUserPercentageCommission { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserAccessAlive property.
        /// </summary>
        public bool? SegUserAccessAlive { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserChangePassword property.
        /// </summary>
        public bool? SegUserChangePassword { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserDateLastChangePasswordDh property.
        /// </summary>
        public DateTime? SegUserDateLastChangePasswordDh { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserApplySurcharge property.
        /// </summary>
        public bool SegUserApplySurcharge { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserSex property.
        /// </summary>
        public bool SegUserSex { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdProfile property.
        /// </summary>
        public int SegUserIdProfile { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdJobtitle property.
        /// </summary>
        public int SegUserIdJobtitle { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdGroup property.
        /// </summary>
        public int SegUserIdGroup { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdZone property.
        /// </summary>
        public int SegUserIdZone { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdentification property.
        /// </summary>
        public string SegUserIdentification { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdUser property.
        /// </summary>
        public int SegUserIdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserEnabled property.
        /// </summary>
        public bool SegUserEnabled { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserIdDevice property.
        /// </summary>
        public string SegUserIdDevice { get; set; }
        

        /// <summary>
        /// Gets or sets the SegUserCmm property.
        /// </summary>
        public string SegUserCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdTypeProgramming property.
        /// </summary>
        public int IdTypeProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtTypeProgrammingTypeProgrammingCode property.
        /// </summary>
        public string OrtTypeProgrammingTypeProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtTypeProgrammingTypeProgramming property.
        /// </summary>
        public string OrtTypeProgrammingTypeProgramming { get; set; }


        /// <summary>
        /// Gets or sets the OrtTypeProgrammingCmm property.
        /// </summary>
        public string OrtTypeProgrammingCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdReasonCancellation property.
        /// </summary>
        public int IdReasonCancellation { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReasonCancellationReasonCancellationCode property.
        /// </summary>
        public string OrtReasonCancellationReasonCancellationCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReasonCancellationReasonCancellation property.
        /// </summary>
        public string OrtReasonCancellationReasonCancellation { get; set; }


        /// <summary>
        /// Gets or sets the OrtReasonCancellationResponsibleService property.
        /// </summary>
        public bool? OrtReasonCancellationResponsibleService { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReasonCancellationCmm property.
        /// </summary>
        public string OrtReasonCancellationCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdDocument property.
        /// </summary>
        public int IdDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocumentCode property.
        /// </summary>
        public string DocDocumentDocumentCode { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocumentNumber property.
        /// </summary>
        public int DocDocumentDocumentNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDocument property.
        /// </summary>
        public string DocDocumentDocument { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentPrefix property.
        /// </summary>
        public string DocDocumentPrefix { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentIdentifier property.
        /// </summary>
        public string DocDocumentIdentifier { get; set; }


        /// <summary>
        /// Gets or sets the DocDocumentSubtotal property.
        /// </summary>
        public double DocDocumentSubtotal { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDiscount property.
        /// </summary>
        public double DocDocumentDiscount { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIva property.
        /// </summary>
        public double DocDocumentIva { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentTotal property.
        /// </summary>
        public double DocDocumentTotal { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentCost property.
        /// </summary>
        public double DocDocumentCost { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentCosteffectiveness property.
        /// </summary>
        public double DocDocumentCosteffectiveness { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentTrm property.
        /// </summary>
        public double DocDocumentTrm { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDateDh property.
        /// </summary>
        public DateTime DocDocumentDateDh { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDateSuggestedDh property.
        /// </summary>
        public DateTime DocDocumentDateSuggestedDh { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDateClosingDd property.
        /// </summary>
        public DateTime DocDocumentDateClosingDd { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDateLimitDh property.
        /// </summary>
        public DateTime DocDocumentDateLimitDh { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdSubtypeDocument property.
        /// </summary>
        public int DocDocumentIdSubtypeDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdThirdClient property.
        /// </summary>
        public int DocDocumentIdThirdClient { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdDocument property.
        /// </summary>
        public int DocDocumentIdDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdThirdSupplier property.
        /// </summary>
        public int DocDocumentIdThirdSupplier { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdPriorityDocument property.
        /// </summary>
        public int DocDocumentIdPriorityDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdCurrency property.
        /// </summary>
        public int DocDocumentIdCurrency { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdStateTypeDocument property.
        /// </summary>
        public int DocDocumentIdStateTypeDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdReasonstate property.
        /// </summary>
        public int DocDocumentIdReasonstate { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentSubtotalPlanned property.
        /// </summary>
        public double DocDocumentSubtotalPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentDiscountPlanned property.
        /// </summary>
        public double DocDocumentDiscountPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIvaPlanned property.
        /// </summary>
        public double DocDocumentIvaPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentTotalPlanned property.
        /// </summary>
        public double DocDocumentTotalPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentCostPlanned property.
        /// </summary>
        public double DocDocumentCostPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdUserAssigned property.
        /// </summary>
        public int DocDocumentIdUserAssigned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentIdUserInUse property.
        /// </summary>
        public int DocDocumentIdUserInUse { get; set; }
        

        /// <summary>
        /// Gets or sets the DocDocumentCmm property.
        /// </summary>
        public string DocDocumentCmm { get; set; }


        /// <summary>
        /// Gets or sets the IdProgramming property.
        /// </summary>
        public int IdProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentProgrammingCode property.
        /// </summary>
        public string OrtProgrammingParentProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentFromDh property.
        /// </summary>
        public DateTime? OrtProgrammingParentFromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentDuration property.
        /// </summary>
        public int? OrtProgrammingParentDuration { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentComment property.
        /// </summary>
        public string OrtProgrammingParentComment { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdUser property.
        /// </summary>
        public int OrtProgrammingParentIdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdTypeProgramming property.
        /// </summary>
        public int OrtProgrammingParentIdTypeProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdReasonCancellation property.
        /// </summary>
        public int OrtProgrammingParentIdReasonCancellation { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdDocument property.
        /// </summary>
        public int OrtProgrammingParentIdDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdProgramming property.
        /// </summary>
        public int OrtProgrammingParentIdProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdReportTechnical property.
        /// </summary>
        public int OrtProgrammingParentIdReportTechnical { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdCatalogActivity property.
        /// </summary>
        public int OrtProgrammingParentIdCatalogActivity { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentCost property.
        /// </summary>
        public double OrtProgrammingParentCost { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdSupportItemDocument property.
        /// </summary>
        public int OrtProgrammingParentIdSupportItemDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentCmm property.
        /// </summary>
        public string OrtProgrammingParentCmm { get; set; }


        /// <summary>
        /// Gets or sets the OrtProgrammingParentIdProgrammingGroup property.
        /// </summary>
        public int OrtProgrammingParentIdProgrammingGroup { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingParentProgramming property.
        /// </summary>
        public string OrtProgrammingParentProgramming { get; set; }


        /// <summary>
        /// Gets or sets the IdReportTechnical property.
        /// </summary>
        public int IdReportTechnical { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalReportTechnicalCode property.
        /// </summary>
        public string OrtReportTechnicalReportTechnicalCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalNumber property.
        /// </summary>
        public string OrtReportTechnicalNumber { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalJobs property.
        /// </summary>
        public string OrtReportTechnicalJobs { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalRecommendations property.
        /// </summary>
        public string OrtReportTechnicalRecommendations { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalCommitments property.
        /// </summary>
        public string OrtReportTechnicalCommitments { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdExpense property.
        /// </summary>
        public int OrtReportTechnicalIdExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdChannelAttention property.
        /// </summary>
        public int? OrtReportTechnicalIdChannelAttention { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalIdDocumentExpense property.
        /// </summary>
        public int? OrtReportTechnicalIdDocumentExpense { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalCmm property.
        /// </summary>
        public string OrtReportTechnicalCmm { get; set; }


        /// <summary>
        /// Gets or sets the OrtReportTechnicalFromDh property.
        /// </summary>
        public DateTime? OrtReportTechnicalFromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalDuration property.
        /// </summary>
        public int? OrtReportTechnicalDuration { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtReportTechnicalReportTechnical property.
        /// </summary>
        public string OrtReportTechnicalReportTechnical { get; set; }


        /// <summary>
        /// Gets or sets the OrtReportTechnicalDiagnosis property.
        /// </summary>
        public string OrtReportTechnicalDiagnosis { get; set; }


        /// <summary>
        /// Gets or sets the IdCatalogActivity property.
        /// </summary>
        public int IdCatalogActivity { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIsProductive property.
        /// </summary>
        public bool? CatCatalogActivityIsProductive { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityDurationDear property.
        /// </summary>
        public double? CatCatalogActivityDurationDear { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityProcedure property.
        /// </summary>
        public string CatCatalogActivityProcedure { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityDaysWarranty property.
        /// </summary>
        public int CatCatalogActivityDaysWarranty { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityCmm property.
        /// </summary>
        public string CatCatalogActivityCmm { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityCatalogCode property.
        /// </summary>
        public string CatCatalogActivityCatalogCode { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityCatalogActivity property.
        /// </summary>
        public string CatCatalogActivityCatalogActivity { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityCodeInventory property.
        /// </summary>
        public string CatCatalogActivityCodeInventory { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityPriceSale property.
        /// </summary>
        public decimal? CatCatalogActivityPriceSale { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityTimeLead property.
        /// </summary>
        public int? CatCatalogActivityTimeLead { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIsNational property.
        /// </summary>
        public bool CatCatalogActivityIsNational { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIdFamily property.
        /// </summary>
        public int CatCatalogActivityIdFamily { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIdSubtypeCatalog property.
        /// </summary>
        public int CatCatalogActivityIdSubtypeCatalog { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIdUnit property.
        /// </summary>
        public int CatCatalogActivityIdUnit { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityIdTax property.
        /// </summary>
        public int CatCatalogActivityIdTax { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityBlockPayfor property.
        /// </summary>
        public bool CatCatalogActivityBlockPayfor { get; set; }
        

        /// <summary>
        /// Gets or sets the CatCatalogActivityDescription property.
        /// </summary>
        public string CatCatalogActivityDescription { get; set; }


        /// <summary>
        /// Gets or sets the CatCatalogActivityCmm1 property.
        /// </summary>
        public string CatCatalogActivityCmm1 { get; set; }


        /// <summary>
        /// Gets or sets the Cost property.
        /// </summary>
        public double Cost { get; set; }
        

        /// <summary>
        /// Gets or sets the IdSupportItemDocument property.
        /// </summary>
        public int IdSupportItemDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentSupportItemDocumentCode property.
        /// </summary>
        public string DocSupportItemDocumentSupportItemDocumentCode { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentSupportItemDocument property.
        /// </summary>
        public string DocSupportItemDocumentSupportItemDocument { get; set; }


        /// <summary>
        /// Gets or sets the DocSupportItemDocumentDurationPlanned property.
        /// </summary>
        public double DocSupportItemDocumentDurationPlanned { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentValue property.
        /// </summary>
        public decimal DocSupportItemDocumentValue { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentCost property.
        /// </summary>
        public decimal DocSupportItemDocumentCost { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentIdItemDocument property.
        /// </summary>
        public int DocSupportItemDocumentIdItemDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentIdUser property.
        /// </summary>
        public int DocSupportItemDocumentIdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentDurationExecuted property.
        /// </summary>
        public double DocSupportItemDocumentDurationExecuted { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentHoursOrdinals property.
        /// </summary>
        public double DocSupportItemDocumentHoursOrdinals { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentHoursHolidays property.
        /// </summary>
        public double DocSupportItemDocumentHoursHolidays { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentHoursNocturnal property.
        /// </summary>
        public double DocSupportItemDocumentHoursNocturnal { get; set; }
        

        /// <summary>
        /// Gets or sets the DocSupportItemDocumentCmm property.
        /// </summary>
        public string DocSupportItemDocumentCmm { get; set; }


        /// <summary>
        /// Gets or sets the DocSupportItemDocumentPeriod property.
        /// </summary>
        public string DocSupportItemDocumentPeriod { get; set; }


        /// <summary>
        /// Gets or sets the Cmm property.
        /// </summary>
        public string Cmm { get; set; }


        /// <summary>
        /// Gets or sets the IdProgrammingGroup property.
        /// </summary>
        public int IdProgrammingGroup { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupProgrammingCode property.
        /// </summary>
        public string OrtProgrammingGroupProgrammingCode { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupFromDh property.
        /// </summary>
        public DateTime? OrtProgrammingGroupFromDh { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupDuration property.
        /// </summary>
        public int? OrtProgrammingGroupDuration { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupComment property.
        /// </summary>
        public string OrtProgrammingGroupComment { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdUser property.
        /// </summary>
        public int OrtProgrammingGroupIdUser { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdTypeProgramming property.
        /// </summary>
        public int OrtProgrammingGroupIdTypeProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdReasonCancellation property.
        /// </summary>
        public int OrtProgrammingGroupIdReasonCancellation { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdDocument property.
        /// </summary>
        public int OrtProgrammingGroupIdDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdProgramming property.
        /// </summary>
        public int OrtProgrammingGroupIdProgramming { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdReportTechnical property.
        /// </summary>
        public int OrtProgrammingGroupIdReportTechnical { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdCatalogActivity property.
        /// </summary>
        public int OrtProgrammingGroupIdCatalogActivity { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupCost property.
        /// </summary>
        public double OrtProgrammingGroupCost { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdSupportItemDocument property.
        /// </summary>
        public int OrtProgrammingGroupIdSupportItemDocument { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupCmm property.
        /// </summary>
        public string OrtProgrammingGroupCmm { get; set; }


        /// <summary>
        /// Gets or sets the OrtProgrammingGroupIdProgrammingGroup property.
        /// </summary>
        public int OrtProgrammingGroupIdProgrammingGroup { get; set; }
        

        /// <summary>
        /// Gets or sets the OrtProgrammingGroupProgramming property.
        /// </summary>
        public string OrtProgrammingGroupProgramming { get; set; }


        /// <summary>
        /// Gets or sets the Multicompany property.
        /// </summary>
        public string Multicompany { get; set; }


        #endregion

        /* End Region Properties */
    }

}
