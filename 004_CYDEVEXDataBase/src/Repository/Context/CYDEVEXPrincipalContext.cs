/*
 * Builds the EF Core model in two passes. OnModelCreating first applies the hand-written
 * configurations to the classes the sets bring in, then MapByConvention walks every class of the
 * namespace that holds Tables, adding those not yet in the model. That pass drops members that are
 * neither columns nor explicitly configured navigations, makes classes with no key keyless, and
 * derives a table name for a class from the view name a configuration gave one of its View
 * siblings, pointing the unconfigured siblings at matching views. TableOfViews, ViewSuffixes and
 * IsColumn serve that pass, which must come after every configuration because it reads what they
 * set.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using CYDEVEX.DataBase.Repository.Configurations;
using CYDEVEX.DataBase.Repository.Entities;

namespace CYDEVEX.DataBase.Repository.Context;

/// <summary>
/// The tables and views of the database: a set for each entity that Repository/Configurations
/// maps, each given its configuration in OnModelCreating. The other entity classes, which the
/// services read and write too, are mapped by convention.
/// </summary>
public class CYDEVEXPrincipalContext : DbContext
{
    /// <summary>
    /// Sets no options, and this class overrides no OnConfiguring, so an instance built this way
    /// has a database provider only if a derived class supplies one.
    /// </summary>
    public CYDEVEXPrincipalContext()
    {
    }

    /// <summary>
    /// Takes the provider and connection from the options, the form a container registration passes
    /// in; the typed options tie them to this context class.
    /// </summary>
    public CYDEVEXPrincipalContext(DbContextOptions<CYDEVEXPrincipalContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Each set is virtual, so a derived context can override it. These first five are the only
    /// sets whose class names lack the View prefix. Every class listed as a set here, these and all
    /// the View classes, is already in the model before OnModelCreating runs, since EF discovers
    /// set properties first.
    /// </summary>
    public virtual DbSet<CntContractZone> CntContractZone { get; set; }
    public virtual DbSet<CntSettingProjection> CntSettingProjection { get; set; }
    public virtual DbSet<DocDocumentOptionResponse> DocDocumentOptionResponse { get; set; }
    public virtual DbSet<GenForm> GenForm { get; set; }
    public virtual DbSet<ProScheduleJob> ProScheduleJob { get; set; }
    /// <summary>
    /// From here on the classes come in up to three shapes per name, View{X}Base, View{X}Full and
    /// View{X}, each its own set and configuration. MapByConvention keys its views map by these
    /// simple class names, so renaming one of them can change which table name is derived for X.
    /// </summary>
    public virtual DbSet<ViewAlqDetailClearanceBase> ViewAlqDetailClearanceBase { get; set; }
    public virtual DbSet<ViewAlqFeeBase> ViewAlqFeeBase { get; set; }
    public virtual DbSet<ViewAlqFee> ViewAlqFee { get; set; }
    public virtual DbSet<ViewAlqHistoricalRentalBase> ViewAlqHistoricalRentalBase { get; set; }
    public virtual DbSet<ViewCatBrandBase> ViewCatBrandBase { get; set; }
    public virtual DbSet<ViewCatCatalogActivityBase> ViewCatCatalogActivityBase { get; set; }
    /// <summary>
    /// Where a Base and a Full set exist without a bare one, only those two shapes can lend a table
    /// name to their X, and the Base one is tried first.
    /// </summary>
    public virtual DbSet<ViewCatCatalogActivityFull> ViewCatCatalogActivityFull { get; set; }
    public virtual DbSet<ViewCatCatalogBase> ViewCatCatalogBase { get; set; }
    public virtual DbSet<ViewCatCatalogEquipmentAttribute> ViewCatCatalogEquipmentAttribute { get; set; }
    public virtual DbSet<ViewCatCatalogEquipmentBase> ViewCatCatalogEquipmentBase { get; set; }
    public virtual DbSet<ViewCatCatalogEquipmentCatalogMaintenanceroutineBase> ViewCatCatalogEquipmentCatalogMaintenanceroutineBase { get; set; }
    public virtual DbSet<ViewCatCatalogEquipmentFull> ViewCatCatalogEquipmentFull { get; set; }
    public virtual DbSet<ViewCatCatalogMaintenanceroutineBase> ViewCatCatalogMaintenanceroutineBase { get; set; }
    public virtual DbSet<ViewCatCatalogMaintenanceroutineFull> ViewCatCatalogMaintenanceroutineFull { get; set; }
    public virtual DbSet<ViewCatCatalogOtherBase> ViewCatCatalogOtherBase { get; set; }
    public virtual DbSet<ViewCatCatalogProductBase> ViewCatCatalogProductBase { get; set; }
    public virtual DbSet<ViewCatCatalogProductFull> ViewCatCatalogProductFull { get; set; }
    public virtual DbSet<ViewCatCatalogSparepartBase> ViewCatCatalogSparepartBase { get; set; }
    public virtual DbSet<ViewCatCatalogSparepartFull> ViewCatCatalogSparepartFull { get; set; }
    public virtual DbSet<ViewCatCatalogStorageBase> ViewCatCatalogStorageBase { get; set; }
    public virtual DbSet<ViewCatDetailMaintenanceroutineBase> ViewCatDetailMaintenanceroutineBase { get; set; }
    public virtual DbSet<ViewCatDimensionBase> ViewCatDimensionBase { get; set; }
    /// <summary>
    /// When two shapes of one name both carry configured view names, TableOfViews takes the table
    /// from the Base one, then the Full one, then the bare one.
    /// </summary>
    public virtual DbSet<ViewCatDimension> ViewCatDimension { get; set; }
    public virtual DbSet<ViewCatFeeBase> ViewCatFeeBase { get; set; }
    public virtual DbSet<ViewCatFeeCatalogBase> ViewCatFeeCatalogBase { get; set; }
    public virtual DbSet<ViewCatFee> ViewCatFee { get; set; }
    public virtual DbSet<ViewCatReplacementCatalogEquipment> ViewCatReplacementCatalogEquipment { get; set; }
    public virtual DbSet<ViewCatSupportActivityBase> ViewCatSupportActivityBase { get; set; }
    public virtual DbSet<ViewCatTestCheckListAttributeBase> ViewCatTestCheckListAttributeBase { get; set; }
    public virtual DbSet<ViewCntContractBase> ViewCntContractBase { get; set; }
    public virtual DbSet<ViewCntContractBranchBase> ViewCntContractBranchBase { get; set; }
    public virtual DbSet<ViewCntContractCatalogBase> ViewCntContractCatalogBase { get; set; }
    public virtual DbSet<ViewCntContractTypeServiceBase> ViewCntContractTypeServiceBase { get; set; }
    public virtual DbSet<ViewCntContractZoneBase> ViewCntContractZoneBase { get; set; }
    public virtual DbSet<ViewCntPaymentsContract> ViewCntPaymentsContract { get; set; }
    public virtual DbSet<ViewCntPeriodContractBase> ViewCntPeriodContractBase { get; set; }
    public virtual DbSet<ViewCntPeriodContract> ViewCntPeriodContract { get; set; }
    public virtual DbSet<ViewCntSettingProjectionBase> ViewCntSettingProjectionBase { get; set; }
    public virtual DbSet<ViewCntSettingProjection> ViewCntSettingProjection { get; set; }
    public virtual DbSet<ViewCntSettingsContractBase> ViewCntSettingsContractBase { get; set; }
    public virtual DbSet<ViewCntTimeResponseBase> ViewCntTimeResponseBase { get; set; }
    public virtual DbSet<ViewCntTypeContractBase> ViewCntTypeContractBase { get; set; }
    public virtual DbSet<ViewCntTypeContract> ViewCntTypeContract { get; set; }
    public virtual DbSet<ViewCntVisitFixedBase> ViewCntVisitFixedBase { get; set; }
    public virtual DbSet<ViewCntVisitFixedCatalogBase> ViewCntVisitFixedCatalogBase { get; set; }
    public virtual DbSet<ViewComCommissionBase> ViewComCommissionBase { get; set; }
    public virtual DbSet<ViewDisEventBase> ViewDisEventBase { get; set; }
    public virtual DbSet<ViewDisEventCatalogBase> ViewDisEventCatalogBase { get; set; }
    public virtual DbSet<ViewDisEventStateEventBase> ViewDisEventStateEventBase { get; set; }
    public virtual DbSet<ViewDisMethodDetectionBase> ViewDisMethodDetectionBase { get; set; }
    public virtual DbSet<ViewDisWorkBase> ViewDisWorkBase { get; set; }
    public virtual DbSet<ViewDisWorkCatalogBase> ViewDisWorkCatalogBase { get; set; }
    public virtual DbSet<ViewDisWork> ViewDisWork { get; set; }
    public virtual DbSet<ViewDisWorkEquipmentBase> ViewDisWorkEquipmentBase { get; set; }
    public virtual DbSet<ViewDisWorkEquipment> ViewDisWorkEquipment { get; set; }
    public virtual DbSet<ViewDocAssessmentBase> ViewDocAssessmentBase { get; set; }
    public virtual DbSet<ViewDocDocumentAssessment> ViewDocDocumentAssessment { get; set; }
    public virtual DbSet<ViewDocDocumentAttributeBase> ViewDocDocumentAttributeBase { get; set; }
    public virtual DbSet<ViewDocDocumentAttribute> ViewDocDocumentAttribute { get; set; }
    public virtual DbSet<ViewDocDocumentBase> ViewDocDocumentBase { get; set; }
    public virtual DbSet<ViewDocDocumentCatalogMaintenanceroutineBase> ViewDocDocumentCatalogMaintenanceroutineBase { get; set; }
    public virtual DbSet<ViewDocDocumentCommentBase> ViewDocDocumentCommentBase { get; set; }
    public virtual DbSet<ViewDocDocumentContactBase> ViewDocDocumentContactBase { get; set; }
    public virtual DbSet<ViewDocDocumentContact> ViewDocDocumentContact { get; set; }
    public virtual DbSet<ViewDocDocumentContractBase> ViewDocDocumentContractBase { get; set; }
    public virtual DbSet<ViewDocDocumentContract> ViewDocDocumentContract { get; set; }
    public virtual DbSet<ViewDocDocumentContractFull> ViewDocDocumentContractFull { get; set; }
    public virtual DbSet<ViewDocDocumentDispatchBase> ViewDocDocumentDispatchBase { get; set; }
    public virtual DbSet<ViewDocDocumentDispatchFull> ViewDocDocumentDispatchFull { get; set; }
    public virtual DbSet<ViewDocDocumentEntranceBase> ViewDocDocumentEntranceBase { get; set; }
    public virtual DbSet<ViewDocDocumentEntranceFull> ViewDocDocumentEntranceFull { get; set; }
    public virtual DbSet<ViewDocDocumentExpenseBase> ViewDocDocumentExpenseBase { get; set; }
    public virtual DbSet<ViewDocDocumentExpenseFull> ViewDocDocumentExpenseFull { get; set; }
    public virtual DbSet<ViewDocDocumentLoanBase> ViewDocDocumentLoanBase { get; set; }
    public virtual DbSet<ViewDocDocumentLoan> ViewDocDocumentLoan { get; set; }
    public virtual DbSet<ViewDocDocumentOptionResponseBase> ViewDocDocumentOptionResponseBase { get; set; }
    public virtual DbSet<ViewDocDocumentOrderPurchaseBase> ViewDocDocumentOrderPurchaseBase { get; set; }
    public virtual DbSet<ViewDocDocumentOrderPurchaseFull> ViewDocDocumentOrderPurchaseFull { get; set; }
    public virtual DbSet<ViewDocDocumentProjectBase> ViewDocDocumentProjectBase { get; set; }
    public virtual DbSet<ViewDocDocumentProjectBranchBase> ViewDocDocumentProjectBranchBase { get; set; }
    public virtual DbSet<ViewDocDocumentProjectFull> ViewDocDocumentProjectFull { get; set; }
    public virtual DbSet<ViewDocDocumentProjectQualityBase> ViewDocDocumentProjectQualityBase { get; set; }
    public virtual DbSet<ViewDocDocumentProjectQuality> ViewDocDocumentProjectQuality { get; set; }
    public virtual DbSet<ViewDocDocumentProjectStageBase> ViewDocDocumentProjectStageBase { get; set; }
    public virtual DbSet<ViewDocDocumentQuotationBase> ViewDocDocumentQuotationBase { get; set; }
    public virtual DbSet<ViewDocDocumentQuotationConditionBase> ViewDocDocumentQuotationConditionBase { get; set; }
    public virtual DbSet<ViewDocDocumentQuotationFull> ViewDocDocumentQuotationFull { get; set; }
    public virtual DbSet<ViewDocDocumentRentalBase> ViewDocDocumentRentalBase { get; set; }
    public virtual DbSet<ViewDocDocumentRentalFull> ViewDocDocumentRentalFull { get; set; }
    public virtual DbSet<ViewDocDocumentRequestBase> ViewDocDocumentRequestBase { get; set; }
    public virtual DbSet<ViewDocDocumentRequestFull> ViewDocDocumentRequestFull { get; set; }
    public virtual DbSet<ViewDocDocumentRequisitionBase> ViewDocDocumentRequisitionBase { get; set; }
    public virtual DbSet<ViewDocDocumentRequisitionFull> ViewDocDocumentRequisitionFull { get; set; }
    public virtual DbSet<ViewDocDocumentStateTypeDocumentBase> ViewDocDocumentStateTypeDocumentBase { get; set; }
    public virtual DbSet<ViewDocDocumentTransferBase> ViewDocDocumentTransferBase { get; set; }
    public virtual DbSet<ViewDocDocumentTransferFull> ViewDocDocumentTransferFull { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderBase> ViewDocDocumentWorkorderBase { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderCenterCost> ViewDocDocumentWorkorderCenterCost { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderFull> ViewDocDocumentWorkorderFull { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderScheduled> ViewDocDocumentWorkorderScheduled { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderTestCheckListBase> ViewDocDocumentWorkorderTestCheckListBase { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderTestCheckList> ViewDocDocumentWorkorderTestCheckList { get; set; }
    public virtual DbSet<ViewDocDocumentWorkorderWithoutSchedule> ViewDocDocumentWorkorderWithoutSchedule { get; set; }
    public virtual DbSet<ViewDocFlowDocumentBase> ViewDocFlowDocumentBase { get; set; }
    public virtual DbSet<ViewDocItemDocumentBase> ViewDocItemDocumentBase { get; set; }
    public virtual DbSet<ViewDocPendingDocumentBase> ViewDocPendingDocumentBase { get; set; }
    public virtual DbSet<ViewDocPendingDocument> ViewDocPendingDocument { get; set; }
    public virtual DbSet<ViewDocPendingDocumentDocItemDocumentBase> ViewDocPendingDocumentDocItemDocumentBase { get; set; }
    public virtual DbSet<ViewDocPendingDocumentDocItemDocument> ViewDocPendingDocumentDocItemDocument { get; set; }
    public virtual DbSet<ViewDocPriorityDocumentBase> ViewDocPriorityDocumentBase { get; set; }
    public virtual DbSet<ViewDocPrioritySubtypeDocumentBase> ViewDocPrioritySubtypeDocumentBase { get; set; }
    public virtual DbSet<ViewDocStateTypeDocumentSubtypeDocumentBase> ViewDocStateTypeDocumentSubtypeDocumentBase { get; set; }
    public virtual DbSet<ViewDocStrategyPriorityBase> ViewDocStrategyPriorityBase { get; set; }
    public virtual DbSet<ViewDocSubtypeDocumentBase> ViewDocSubtypeDocumentBase { get; set; }
    public virtual DbSet<ViewDocSubtypeReadingBase> ViewDocSubtypeReadingBase { get; set; }
    public virtual DbSet<ViewDocSupportItemDocumentBase> ViewDocSupportItemDocumentBase { get; set; }
    public virtual DbSet<ViewDocTaskBase> ViewDocTaskBase { get; set; }
    public virtual DbSet<ViewDocTypeDocumentBase> ViewDocTypeDocumentBase { get; set; }
    public virtual DbSet<ViewDocTypeDocument> ViewDocTypeDocument { get; set; }
    public virtual DbSet<ViewDocTypePendingBase> ViewDocTypePendingBase { get; set; }
    public virtual DbSet<ViewDocTypePending> ViewDocTypePending { get; set; }
    public virtual DbSet<ViewEquAnalysisFailureBase> ViewEquAnalysisFailureBase { get; set; }
    public virtual DbSet<ViewEquBellBase> ViewEquBellBase { get; set; }
    public virtual DbSet<ViewEquBellDocumentWorkorder> ViewEquBellDocumentWorkorder { get; set; }
    public virtual DbSet<ViewEquCycleHorometerBase> ViewEquCycleHorometerBase { get; set; }
    public virtual DbSet<ViewEquCycleHorometer> ViewEquCycleHorometer { get; set; }
    public virtual DbSet<ViewEquDetailPayRentalBase> ViewEquDetailPayRentalBase { get; set; }
    public virtual DbSet<ViewEquDetailRentalBase> ViewEquDetailRentalBase { get; set; }
    public virtual DbSet<ViewEquEquipmentAttributeBase> ViewEquEquipmentAttributeBase { get; set; }
    public virtual DbSet<ViewEquEquipmentAttribute> ViewEquEquipmentAttribute { get; set; }
    public virtual DbSet<ViewEquEquipmentBase> ViewEquEquipmentBase { get; set; }
    public virtual DbSet<ViewEquEquipmentItemDocumentBase> ViewEquEquipmentItemDocumentBase { get; set; }
    public virtual DbSet<ViewEquEquipmentItemDocument> ViewEquEquipmentItemDocument { get; set; }
    public virtual DbSet<ViewEquFailureBase> ViewEquFailureBase { get; set; }
    public virtual DbSet<ViewEquFamilyFailureBase> ViewEquFamilyFailureBase { get; set; }
    public virtual DbSet<ViewEquLoanBase> ViewEquLoanBase { get; set; }
    public virtual DbSet<ViewEquLoanEquipmentBase> ViewEquLoanEquipmentBase { get; set; }
    public virtual DbSet<ViewEquLoanEquipment> ViewEquLoanEquipment { get; set; }
    public virtual DbSet<ViewEquOptionAttributeBase> ViewEquOptionAttributeBase { get; set; }
    public virtual DbSet<ViewEquOptionAttributeDependentBase> ViewEquOptionAttributeDependentBase { get; set; }
    public virtual DbSet<ViewEquOverhallBase> ViewEquOverhallBase { get; set; }
    public virtual DbSet<ViewEquOverhall> ViewEquOverhall { get; set; }
    public virtual DbSet<ViewEquPayRentalBase> ViewEquPayRentalBase { get; set; }
    public virtual DbSet<ViewEquRentalBase> ViewEquRentalBase { get; set; }
    public virtual DbSet<ViewEquTraceabilityBase> ViewEquTraceabilityBase { get; set; }
    public virtual DbSet<ViewGasDetailExpenseBase> ViewGasDetailExpenseBase { get; set; }
    public virtual DbSet<ViewGasDocumentWorkorderDetailExpenseBase> ViewGasDocumentWorkorderDetailExpenseBase { get; set; }
    public virtual DbSet<ViewGasExpenseBase> ViewGasExpenseBase { get; set; }
    public virtual DbSet<ViewGenBudgetCompanyBase> ViewGenBudgetCompanyBase { get; set; }
    public virtual DbSet<ViewGenDayHolidayBase> ViewGenDayHolidayBase { get; set; }
    public virtual DbSet<ViewGenDayHoliday> ViewGenDayHoliday { get; set; }
    public virtual DbSet<ViewGenDetailFormBase> ViewGenDetailFormBase { get; set; }
    public virtual DbSet<ViewGenFile> ViewGenFile { get; set; }
    public virtual DbSet<ViewGenFormBase> ViewGenFormBase { get; set; }
    public virtual DbSet<ViewGenFormCatalogEquipmentBase> ViewGenFormCatalogEquipmentBase { get; set; }
    public virtual DbSet<ViewGenFormCatalogEquipment> ViewGenFormCatalogEquipment { get; set; }
    public virtual DbSet<ViewGenForm> ViewGenForm { get; set; }
    public virtual DbSet<ViewGenLocalizationBase> ViewGenLocalizationBase { get; set; }
    public virtual DbSet<ViewGenLocalizationItemDocumentBase> ViewGenLocalizationItemDocumentBase { get; set; }
    public virtual DbSet<ViewGenNotificationBase> ViewGenNotificationBase { get; set; }
    public virtual DbSet<ViewGenRecordShipmentBase> ViewGenRecordShipmentBase { get; set; }
    public virtual DbSet<ViewGenResourceBase> ViewGenResourceBase { get; set; }
    public virtual DbSet<ViewGenSettingServiceBase> ViewGenSettingServiceBase { get; set; }
    public virtual DbSet<ViewGenSettingService> ViewGenSettingService { get; set; }
    public virtual DbSet<ViewGenShipmentMailBase> ViewGenShipmentMailBase { get; set; }
    public virtual DbSet<ViewGenSignatureBase> ViewGenSignatureBase { get; set; }
    public virtual DbSet<ViewGenSignatureContactBase> ViewGenSignatureContactBase { get; set; }
    public virtual DbSet<ViewGenStorageBase> ViewGenStorageBase { get; set; }
    public virtual DbSet<ViewGenStorage> ViewGenStorage { get; set; }
    public virtual DbSet<ViewGenStorageUserBase> ViewGenStorageUserBase { get; set; }
    public virtual DbSet<ViewGenStorageUser> ViewGenStorageUser { get; set; }
    public virtual DbSet<ViewGenTaxBase> ViewGenTaxBase { get; set; }
    public virtual DbSet<ViewGenTax> ViewGenTax { get; set; }
    public virtual DbSet<ViewGenUnitBase> ViewGenUnitBase { get; set; }
    public virtual DbSet<ViewGenUnit> ViewGenUnit { get; set; }
    public virtual DbSet<ViewGenZoneBase> ViewGenZoneBase { get; set; }
    public virtual DbSet<ViewGuiFunctionalityBase> ViewGuiFunctionalityBase { get; set; }
    public virtual DbSet<ViewLicCatalogParameterBase> ViewLicCatalogParameterBase { get; set; }
    public virtual DbSet<ViewLicCatalogParameter> ViewLicCatalogParameter { get; set; }
    public virtual DbSet<ViewLicLicenseBase> ViewLicLicenseBase { get; set; }
    public virtual DbSet<ViewLicLicenseParameterBase> ViewLicLicenseParameterBase { get; set; }
    public virtual DbSet<ViewOrtProgrammingBase> ViewOrtProgrammingBase { get; set; }
    public virtual DbSet<ViewOrtReasonCancellationBase> ViewOrtReasonCancellationBase { get; set; }
    public virtual DbSet<ViewOrtReasonCancellation> ViewOrtReasonCancellation { get; set; }
    public virtual DbSet<ViewOrtReportTechnicalBase> ViewOrtReportTechnicalBase { get; set; }
    public virtual DbSet<ViewOrtReportTechnicalFailureBase> ViewOrtReportTechnicalFailureBase { get; set; }
    public virtual DbSet<ViewOrtReportTechnicalWorkorderBase> ViewOrtReportTechnicalWorkorderBase { get; set; }
    /// <summary>
    /// A name with only the bare shape can still lend a table name: its whole view name after view_
    /// becomes the table, with nothing cut from the end.
    /// </summary>
    public virtual DbSet<ViewOrtVale> ViewOrtVale { get; set; }
    public virtual DbSet<ViewProActivityBase> ViewProActivityBase { get; set; }
    public virtual DbSet<ViewProActivityExecutorBase> ViewProActivityExecutorBase { get; set; }
    public virtual DbSet<ViewProActivityExecutor> ViewProActivityExecutor { get; set; }
    public virtual DbSet<ViewProActivityMilestoneBase> ViewProActivityMilestoneBase { get; set; }
    public virtual DbSet<ViewProActivityPredecessorBase> ViewProActivityPredecessorBase { get; set; }
    public virtual DbSet<ViewProActivityResourcePhysicalBase> ViewProActivityResourcePhysicalBase { get; set; }
    public virtual DbSet<ViewProActivityResourcePhysical> ViewProActivityResourcePhysical { get; set; }
    public virtual DbSet<ViewProActivityStageBase> ViewProActivityStageBase { get; set; }
    public virtual DbSet<ViewProDeliverableBase> ViewProDeliverableBase { get; set; }
    public virtual DbSet<ViewProExecutorsBase> ViewProExecutorsBase { get; set; }
    public virtual DbSet<ViewProExecutors> ViewProExecutors { get; set; }
    public virtual DbSet<ViewProExecutorsFileBase> ViewProExecutorsFileBase { get; set; }
    public virtual DbSet<ViewProMilestoneBase> ViewProMilestoneBase { get; set; }
    public virtual DbSet<ViewProMilestone> ViewProMilestone { get; set; }
    public virtual DbSet<ViewProQualityBase> ViewProQualityBase { get; set; }
    public virtual DbSet<ViewProReportActivityBase> ViewProReportActivityBase { get; set; }
    public virtual DbSet<ViewProResourcePhysicalBase> ViewProResourcePhysicalBase { get; set; }
    public virtual DbSet<ViewProRoleContactBase> ViewProRoleContactBase { get; set; }
    public virtual DbSet<ViewProScheduleExecutorsBase> ViewProScheduleExecutorsBase { get; set; }
    public virtual DbSet<ViewProSessionActivityBase> ViewProSessionActivityBase { get; set; }
    public virtual DbSet<ViewProStageBase> ViewProStageBase { get; set; }
    public virtual DbSet<ViewProSuccessfactorBase> ViewProSuccessfactorBase { get; set; }
    public virtual DbSet<ViewRepCategoryBase> ViewRepCategoryBase { get; set; }
    public virtual DbSet<ViewRepFieldReportBase> ViewRepFieldReportBase { get; set; }
    public virtual DbSet<ViewRepIndicatorBase> ViewRepIndicatorBase { get; set; }
    public virtual DbSet<ViewRepOptionReportBase> ViewRepOptionReportBase { get; set; }
    public virtual DbSet<ViewRepOptionReport> ViewRepOptionReport { get; set; }
    public virtual DbSet<ViewRepOriginDataBase> ViewRepOriginDataBase { get; set; }
    public virtual DbSet<ViewRepReportBase> ViewRepReportBase { get; set; }
    public virtual DbSet<ViewRepReportCategoryBase> ViewRepReportCategoryBase { get; set; }
    public virtual DbSet<ViewSegJobtitleShipmentMailBase> ViewSegJobtitleShipmentMailBase { get; set; }
    public virtual DbSet<ViewSegPreferenceBase> ViewSegPreferenceBase { get; set; }
    public virtual DbSet<ViewSegPreference> ViewSegPreference { get; set; }
    public virtual DbSet<ViewSegProfileBase> ViewSegProfileBase { get; set; }
    public virtual DbSet<ViewSegProfileFormBase> ViewSegProfileFormBase { get; set; }
    public virtual DbSet<ViewSegProfileFunctionalityBase> ViewSegProfileFunctionalityBase { get; set; }
    public virtual DbSet<ViewSegProfileSubtypeDocument> ViewSegProfileSubtypeDocument { get; set; }
    public virtual DbSet<ViewSegProfileThirdBase> ViewSegProfileThirdBase { get; set; }
    public virtual DbSet<ViewSegProfileThird> ViewSegProfileThird { get; set; }
    public virtual DbSet<ViewSegRecordIntegrationBase> ViewSegRecordIntegrationBase { get; set; }
    public virtual DbSet<ViewSegRecordRequestBase> ViewSegRecordRequestBase { get; set; }
    public virtual DbSet<ViewSegSessionHistoricalBase> ViewSegSessionHistoricalBase { get; set; }
    public virtual DbSet<ViewSegSessionHistorical> ViewSegSessionHistorical { get; set; }
    public virtual DbSet<ViewSegUserBase> ViewSegUserBase { get; set; }
    public virtual DbSet<ViewSynFieldIntegrationBase> ViewSynFieldIntegrationBase { get; set; }
    public virtual DbSet<ViewSynFieldIntegration> ViewSynFieldIntegration { get; set; }
    public virtual DbSet<ViewSynPointIntegrationBase> ViewSynPointIntegrationBase { get; set; }
    public virtual DbSet<ViewSynPointIntegrationStateTypeDocumentBase> ViewSynPointIntegrationStateTypeDocumentBase { get; set; }
    public virtual DbSet<ViewTerBranchBase> ViewTerBranchBase { get; set; }
    public virtual DbSet<ViewTerBranchPricelistBase> ViewTerBranchPricelistBase { get; set; }
    public virtual DbSet<ViewTerBranchPricelist> ViewTerBranchPricelist { get; set; }
    public virtual DbSet<ViewTerBranchUserBase> ViewTerBranchUserBase { get; set; }
    public virtual DbSet<ViewTerBranchUser> ViewTerBranchUser { get; set; }
    public virtual DbSet<ViewTerContactBase> ViewTerContactBase { get; set; }
    public virtual DbSet<ViewTerContactBranchBase> ViewTerContactBranchBase { get; set; }
    public virtual DbSet<ViewTerContact> ViewTerContact { get; set; }
    public virtual DbSet<ViewTerContactEquipmentBase> ViewTerContactEquipmentBase { get; set; }
    public virtual DbSet<ViewTerContactEquipment> ViewTerContactEquipment { get; set; }
    public virtual DbSet<ViewTerStateThirdBase> ViewTerStateThirdBase { get; set; }
    public virtual DbSet<ViewTerStateThird> ViewTerStateThird { get; set; }
    public virtual DbSet<ViewTerThirdBase> ViewTerThirdBase { get; set; }
    public virtual DbSet<ViewTerThirdPricelistBase> ViewTerThirdPricelistBase { get; set; }
    public virtual DbSet<ViewTerThirdPricelist> ViewTerThirdPricelist { get; set; }
    /// <summary>
    /// A class of the entity namespace without a set here still enters the model through
    /// MapByConvention; query it with Set&lt;T&gt;() since it has no typed property.
    /// </summary>
    public virtual DbSet<ViewTerThirdSectorBase> ViewTerThirdSectorBase { get; set; }

    /// <summary>
    /// Configurations go first and MapByConvention last: the second pass reads the view names and
    /// explicit navigations the configurations leave in the model, so run earlier it would see none
    /// of them and derive no tables.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Each configuration is a fresh instance applied once; if two configurations touched the
        // same entity, the later call's explicit settings would win, so their order matters only
        // for such overlaps.
        modelBuilder.ApplyConfiguration(new CntContractZoneConfiguration());
        modelBuilder.ApplyConfiguration(new CntSettingProjectionConfiguration());
        modelBuilder.ApplyConfiguration(new DocDocumentOptionResponseConfiguration());
        modelBuilder.ApplyConfiguration(new GenFormConfiguration());
        modelBuilder.ApplyConfiguration(new ProScheduleJobConfiguration());
        // A view configuration counts in the views map only if it sets a view name; one that maps
        // its class to a table, or to nothing, plays no part in deriving table names.
        modelBuilder.ApplyConfiguration(new ViewAlqDetailClearanceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewAlqFeeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewAlqFeeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewAlqHistoricalRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatBrandBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogActivityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogActivityFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogEquipmentAttributeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogEquipmentCatalogMaintenanceroutineBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogEquipmentFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogMaintenanceroutineBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogMaintenanceroutineFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogOtherBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogProductBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogProductFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogSparepartBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogSparepartFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatCatalogStorageBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatDetailMaintenanceroutineBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatDimensionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatDimensionConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatFeeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatFeeCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatFeeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatReplacementCatalogEquipmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatSupportActivityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCatTestCheckListAttributeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntContractBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntContractBranchBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntContractCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntContractTypeServiceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntContractZoneBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntPaymentsContractConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntPeriodContractBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntPeriodContractConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntSettingProjectionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntSettingProjectionConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntSettingsContractBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntTimeResponseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntTypeContractBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntTypeContractConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntVisitFixedBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewCntVisitFixedCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewComCommissionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisEventBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisEventCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisEventStateEventBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisMethodDetectionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisWorkBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisWorkCatalogBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisWorkConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisWorkEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDisWorkEquipmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocAssessmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentAssessmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentAttributeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentAttributeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentCatalogMaintenanceroutineBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentCommentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentContactBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentContactConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentContractBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentContractConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentContractFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentDispatchBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentDispatchFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentEntranceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentEntranceFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentExpenseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentExpenseFullConfiguration());
        // Like every configured shape, these two keep whatever view names their configurations
        // give; MapByConvention never re-points a class that is already in its views map.
        modelBuilder.ApplyConfiguration(new ViewDocDocumentLoanBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentLoanConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentOptionResponseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentOrderPurchaseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentOrderPurchaseFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectBranchBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectQualityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectQualityConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentProjectStageBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentQuotationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentQuotationConditionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentQuotationFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRentalFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRequestBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRequestFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRequisitionBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentRequisitionFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentStateTypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentTransferBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentTransferFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderCenterCostConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderFullConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderScheduledConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderTestCheckListBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderTestCheckListConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocDocumentWorkorderWithoutScheduleConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocFlowDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocItemDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPendingDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPendingDocumentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPendingDocumentDocItemDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPendingDocumentDocItemDocumentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPriorityDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocPrioritySubtypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocStateTypeDocumentSubtypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocStrategyPriorityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocSubtypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocSubtypeReadingBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocSupportItemDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocTaskBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocTypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocTypeDocumentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocTypePendingBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewDocTypePendingConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquAnalysisFailureBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquBellBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquBellDocumentWorkorderConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquCycleHorometerBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquCycleHorometerConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquDetailPayRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquDetailRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquEquipmentAttributeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquEquipmentAttributeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquEquipmentItemDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquEquipmentItemDocumentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquFailureBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquFamilyFailureBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquLoanBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquLoanEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquLoanEquipmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquOptionAttributeBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquOptionAttributeDependentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquOverhallBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquOverhallConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquPayRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquRentalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewEquTraceabilityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGasDetailExpenseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGasDocumentWorkorderDetailExpenseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGasExpenseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenBudgetCompanyBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenDayHolidayBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenDayHolidayConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenDetailFormBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenFileConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenFormBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenFormCatalogEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenFormCatalogEquipmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenFormConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenLocalizationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenLocalizationItemDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenNotificationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenRecordShipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenResourceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenSettingServiceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenSettingServiceConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenShipmentMailBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenSignatureBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenSignatureContactBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenStorageBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenStorageConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenStorageUserBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenStorageUserConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenTaxBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenTaxConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenUnitBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenUnitConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGenZoneBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewGuiFunctionalityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewLicCatalogParameterBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewLicCatalogParameterConfiguration());
        modelBuilder.ApplyConfiguration(new ViewLicLicenseBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewLicLicenseParameterBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtProgrammingBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtReasonCancellationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtReasonCancellationConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtReportTechnicalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtReportTechnicalFailureBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtReportTechnicalWorkorderBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewOrtValeConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityExecutorBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityExecutorConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityMilestoneBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityPredecessorBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityResourcePhysicalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityResourcePhysicalConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProActivityStageBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProDeliverableBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProExecutorsBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProExecutorsConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProExecutorsFileBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProMilestoneBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProMilestoneConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProQualityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProReportActivityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProResourcePhysicalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProRoleContactBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProScheduleExecutorsBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProSessionActivityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProStageBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewProSuccessfactorBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepCategoryBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepFieldReportBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepIndicatorBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepOptionReportBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepOptionReportConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepOriginDataBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepReportBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewRepReportCategoryBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegJobtitleShipmentMailBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegPreferenceBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegPreferenceConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileFormBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileFunctionalityBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileSubtypeDocumentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileThirdBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegProfileThirdConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegRecordIntegrationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegRecordRequestBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegSessionHistoricalBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegSessionHistoricalConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSegUserBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSynFieldIntegrationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSynFieldIntegrationConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSynPointIntegrationBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewSynPointIntegrationStateTypeDocumentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerBranchBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerBranchPricelistBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerBranchPricelistConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerBranchUserBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerBranchUserConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerContactBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerContactBranchBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerContactConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerContactEquipmentBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerContactEquipmentConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerStateThirdBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerStateThirdConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerThirdBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerThirdPricelistBaseConfiguration());
        modelBuilder.ApplyConfiguration(new ViewTerThirdPricelistConfiguration());
        // A new entity class needs a line here only when convention is not enough: a class in the
        // entity namespace with an Id and scalar members goes to the table of its own name, and an
        // unconfigured View{X}Base, View{X}Full or View{X} is pointed at a view once one
        // configured sibling names a view for X.
        modelBuilder.ApplyConfiguration(new ViewTerThirdSectorBaseConfiguration());

        // Runs once per model build; EF caches the built model per context type, so the reflection
        // scan below costs nothing on later context instances.
        MapByConvention(modelBuilder);
    }

    /// <summary>
    /// Maps every entity class to the model: one that no configuration maps goes to the table of its
    /// own name, keyed by Id when it has one, unless a configured view View{T}Base, View{T}Full or
    /// View{T} names view_{t}_base, view_{t}_full or view_{t}: then T goes to the table {t}, and
    /// those of the three views that no configuration maps go to the views of that name. Only
    /// columns are mapped: a navigation or other member that is no column is left out unless a
    /// configuration maps it.
    /// </summary>
    private static void MapByConvention(ModelBuilder modelBuilder)
    {
        // Scans this assembly alone, so a class in that namespace from another assembly is never
        // picked up. Abstract and nested classes are skipped, so a helper type nested inside an
        // entity never becomes an entity of its own. The list holds configured and unconfigured
        // classes alike, and configured ones also pass through the steps below, which can still
        // drop their unconfigured non-column members. The same list is searched later for View
        // siblings by simple name.
        List<Type> entityTypes = typeof(CYDEVEXPrincipalContext).Assembly.GetTypes()
            .Where(type => type.Namespace == typeof(Tables).Namespace && type.IsClass && !type.IsAbstract && !type.IsNested).ToList();
        // The views the configurations name, by class, read before any other class joins the model.
        Dictionary<string, string> views = modelBuilder.Model.GetEntityTypes().Where(entityType => entityType.GetViewName() is not null)
            .ToDictionary(entityType => entityType.ClrType.Name, entityType => entityType.GetViewName()!);

        // The views map holds only names set before this loop, keyed by simple class name;
        // ToDictionary throws if two mapped classes from different namespaces share a simple name.
        // Views this loop assigns never enter the map, so a convention-mapped view never decides
        // another class's table. The result does not depend on type order: an unconfigured View
        // class met before its X keeps its own-name table until X's turn calls ToView, and one met
        // after X already has a view name and skips the mapping step.
        foreach (Type type in entityTypes)
        {
            // Returns the existing builder for a class already in the model, so configured
            // settings stay, or adds the class with the properties and navigations EF conventions
            // discover on it.
            var entity = modelBuilder.Entity(type);
            // Public properties only, inherited ones included; a non-public member is never
            // examined, so this loop leaves it as EF conventions left it.
            foreach (PropertyInfo property in type.GetProperties())
            {
                // Only a navigation whose configuration source is Explicit, that is one set up by
                // fluent calls such as a configuration's, counts; a navigation EF found by
                // convention alone does not. Example: with a configured HasOne on Owner, Owner
                // stays even though its type is a class, while an unconfigured List<Bar> Bars is
                // dropped.
                bool configured = entity.Metadata.FindNavigation(property.Name) is IConventionNavigation navigation
                                  && navigation.GetConfigurationSource() == ConfigurationSource.Explicit;
                // A member is dropped when it is neither an explicit navigation nor of a column
                // type. Example: int Id, string? Name and DateTime? Created stay; a property of an
                // entity class type that no configuration navigates is ignored, which also stops
                // EF from inferring a relationship from it.
                if (!configured && !IsColumn(property.PropertyType))
                    entity.Ignore(property.Name);
            }

            // Runs after the members are pruned, so it sees the final property set. Only a class
            // that still has no primary key, is not already keyless and has no public member
            // spelled exactly Id is made keyless. EF's own convention has already keyed classes
            // with Id or {Class}Id, so Foo with FooId keeps that key, while Foo with just Code and
            // Name becomes keyless: it can be queried but is never tracked, and SaveChanges cannot
            // insert or update it.
            if (entity.Metadata.FindPrimaryKey() is null && !entity.Metadata.IsKeyless && type.GetProperty("Id") is null)
                entity.HasNoKey();

            // Only a class still on the default table named after it, with no view of its own,
            // gets a derived table; one a configuration sent to another table or to a view is left
            // alone. For classes with a set, the default name comes from the set property, which
            // here matches the class name. TableOfViews then needs a configured sibling view.
            // Example: the map has ViewFooBase with view_foo_base, so Foo moves from table Foo to
            // table foo.
            if (entity.Metadata.GetViewName() is null && entity.Metadata.GetTableName() == type.Name
                && TableOfViews(type.Name, views) is string table)
            {
                // Continuing the example, Foo now maps to table foo; the key and columns the steps
                // above left it are unchanged.
                entity.ToTable(table);
                // For each shape, a sibling class that exists in the entity list and has no
                // configured view is pointed at the view built from the derived table. With table
                // foo: ViewFooBase is configured and skipped, an unconfigured ViewFooFull goes to
                // view_foo_full and an unconfigured ViewFoo to view_foo, and a shape with no class
                // is passed over. modelBuilder.Entity adds a sibling not yet in the model, so such
                // views join even without sets.
                foreach (var (classSuffix, viewSuffix) in ViewSuffixes)
                    if (entityTypes.Find(view => view.Name == $"View{type.Name}{classSuffix}") is Type view && !views.ContainsKey(view.Name))
                        modelBuilder.Entity(view).ToView($"view_{table}{viewSuffix}");
            }
        }
    }

    /// <summary>
    /// Pairs each class-name suffix with its view-name suffix, in lookup order: Base, then Full,
    /// then the bare name. TableOfViews returns the first shape that matches, so this order decides
    /// which configured view names the table when several do; the empty view suffix always passes
    /// its end check, so the bare shape only tests the view_ prefix.
    /// </summary>
    private static readonly (string Class, string View)[] ViewSuffixes = [("Base", "_base"), ("Full", "_full"), ("", "")];

    /// <summary>
    /// The {t} of the first configured view View{name}Base, View{name}Full or View{name} that names
    /// view_{t}_base, view_{t}_full or view_{t}.
    /// </summary>
    private static string? TableOfViews(string name, Dictionary<string, string> views)
    {
        // For each shape in order, looks up View{name}{suffix} among the configured views and cuts
        // view_ off the front and the view suffix off the back. Examples: ViewFooFull with
        // view_foo_full gives foo; ViewFoo with view_foo_base gives foo_base, since the bare shape
        // strips nothing at the end; a name not starting with view_, such as vw_foo_base, is
        // passed over and the next shape is tried. The name must be at least as long as both
        // affixes together for the range to be valid.
        foreach (var (classSuffix, viewSuffix) in ViewSuffixes)
            if (views.TryGetValue($"View{name}{classSuffix}", out string? view) && view.StartsWith("view_") && view.EndsWith(viewSuffix))
                return view["view_".Length..^viewSuffix.Length];
        // No shape matched, so the caller keeps the class on its default table and touches none of
        // its siblings.
        return null;
    }

    /// <summary>
    /// Decides which member types count as columns. Example: int?, DateTime?, decimal, byte[] and
    /// an enum count; List&lt;int&gt;, int[], an entity class and a custom struct do not, and the
    /// loop above ignores them unless they are explicit navigations.
    /// </summary>
    private static bool IsColumn(Type type)
    {
        // GetUnderlyingType returns null for anything that is not Nullable<T>, so the type itself
        // is kept; int? becomes int here, while string? needs no unwrapping because nullable
        // reference annotations do not change the runtime type.
        type = Nullable.GetUnderlyingType(type) ?? type;
        // IsPrimitive covers bool, char and the built-in integer and floating types but not
        // decimal, hence its own test; byte[] is the only array type that passes. An enum passes,
        // and EF stores it as its underlying number unless a configuration converts it.
        return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(byte[])
               || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan)
               || type == typeof(DateOnly) || type == typeof(TimeOnly) || type == typeof(Guid);
    }
}
