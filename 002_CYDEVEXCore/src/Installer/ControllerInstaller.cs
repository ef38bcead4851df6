/*
 * Registers, at startup, what the web API's controllers need: the ProjectSettings options bound
 * from configuration, MVC controllers with FluentValidation wired in as a global filter in place
 * of the built-in invalid-model response, and a long list of interface-to-implementation pairs for
 * the business-logic and data-access services. Every service pair is scoped, so the container
 * keeps one instance of each per HTTP request and shares it with every component resolved in that
 * request. AuthenticationHelper and the four repositories are transient and built anew for each
 * injection. Where a business-logic namespace and the data-access namespace declare an interface
 * with the same name, namespace aliases keep the two registrations apart. An HTTP context accessor
 * and a per-request Global object complete the set.
 */
using FluentValidation.AspNetCore;
using FluentValidation;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Core.Services.BLL.Documents.Implementations.Base;
using CYDEVEX.Core.Services.BLL.Documents.Implementations;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces.Base;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Inventory.Implementations;
using CYDEVEX.Core.Services.BLL.Inventory.Interfaces;
using CYDEVEX.Core.Services.BLL.Maintenance.Implementations;
using CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using CYDEVEX.Core.Services.BLL.Schedule.Implementations;
using CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using CYDEVEX.Core.Services.DAL.Implementations;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility;
using CYDEVEX.Transverse.Helpers;
using ScheduleInterfaces = CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using ScheduleImplementations = CYDEVEX.Core.Services.BLL.Schedule.Implementations;
using DocumentsInterfaces = CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using DocumentsImplementations = CYDEVEX.Core.Services.BLL.Documents.Implementations;
using MaintenanceInterfaces = CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using MaintenanceImplementations = CYDEVEX.Core.Services.BLL.Maintenance.Implementations;
using InventoryInterfaces = CYDEVEX.Core.Services.BLL.Inventory.Interfaces;
using InventoryImplementations = CYDEVEX.Core.Services.BLL.Inventory.Implementations;
using DalInterfaces = CYDEVEX.Core.Services.DAL.Interfaces;
using DalImplementations = CYDEVEX.Core.Services.DAL.Implementations;
namespace CYDEVEX.Core.Installer;

/// <summary>
/// Implements IInstaller so that its one method can be called with the application's service
/// collection and configuration; the class keeps no fields of its own.
/// </summary>
public class ControllerInstaller : IInstaller
{
    /// <summary>
    /// Only adds service descriptors and builds nothing, so the order of these calls does not
    /// matter for dependencies between services, which are resolved later when the provider
    /// constructs each object. The exception is a service type registered more than once, where a
    /// request for a single instance receives the last registration. GetSection never returns null:
    /// if "ProjectSettings" is absent, the bound ProjectSettings keeps its default property values.
    /// </summary>
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // Project Settings
        services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

        //AddControllers
        services.AddControllers(options =>
        {
            //FluentValidation validator filter.
            options.Filters.Add(typeof(FluentValidationFilter));
            // Optional fields of the shared models are written as non-nullable strings; only the
            // validators and required members decide what a request must carry.
            options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
        });

        //FluentValidation
        services.AddFluentValidationAutoValidation();
        // Maps FluentValidation rules to MVC's client-side validation attributes; this affects
        // only HTML rendered by views and does not change how JSON requests are checked on the
        // server.
        services.AddFluentValidationClientsideAdapters();
        // Scans the assembly that contains Program and registers each concrete validator it finds
        // as IValidator<T>, scoped by default, so a new validator needs no line here but must live
        // in that assembly. Auto-validation then runs the matching validator during model binding
        // and writes failures into ModelState. Because the built-in automatic 400 response is
        // switched off just below, the request still reaches the global filters,
        // FluentValidationFilter among them, with those failures in place.
        services.AddValidatorsFromAssembly(typeof(Program).Assembly);
        //Validator filter suppression
        services.Configure<ApiBehaviorOptions>(options =>
        {
            //FluentValidation validator filter.
            options.SuppressModelStateInvalidFilter = true;
        });
        
        // Registered as its concrete class rather than behind an interface, so consumers must ask
        // for AuthenticationHelper itself. Being transient, each class that injects it receives
        // its own instance, even within the same request.
        services.AddTransient<AuthenticationHelper>();

        // Business-logic services. Every registration from here to the end of the service list is
        // scoped: the container creates one instance per request scope and hands that same
        // instance to every constructor in that scope, so a service injected into two others is
        // shared between them for the request.
        services.AddScoped<IScheduleService, ScheduleService>();
        // The Schedule business layer and the data-access layer both declare
        // IReportTechnicalService, as the Documents, Maintenance and Inventory layers do for
        // several other names. The aliases pick one side explicitly. The data-access twin is
        // registered separately further down, so the two are independent service types and neither
        // replaces the other.
        services.AddScoped<ScheduleInterfaces.IReportTechnicalService, ScheduleImplementations.ReportTechnicalService>();
        services.AddScoped<IDocumentFactoryService, DocumentFactoryService>();
        services.AddScoped<DocumentsInterfaces.IDocumentService, DocumentsImplementations.DocumentService>();
        services.AddScoped<IDocumentWorkorderBaseService, DocumentWorkorderBaseService>();
        services.AddScoped<IDocumentDispatchBaseService, DocumentDispatchBaseService>();
        services.AddScoped<DocumentsInterfaces.IDocumentWorkorderService, DocumentsImplementations.DocumentWorkorderService>();
        services.AddScoped<DocumentsInterfaces.IDocumentDispatchService, DocumentsImplementations.DocumentDispatchService>();
        services.AddScoped<IDocumentItemService, DocumentItemService>();
        services.AddScoped<IMaintenancePlanService, MaintenancePlanService>();
        services.AddScoped<MaintenanceInterfaces.IEquipmentService, MaintenanceImplementations.EquipmentService>();
        services.AddScoped<MaintenanceInterfaces.ISettingProjectionService, MaintenanceImplementations.SettingProjectionService>();
        // StorageService exists in both the Inventory business layer and the data-access layer;
        // this line binds the Inventory interface, and the data-access pair is registered with the
        // shared configuration services below.
        services.AddScoped<InventoryInterfaces.IStorageService, InventoryImplementations.StorageService>();
        services.AddScoped<ICatalogFactoryService, CatalogFactoryService>();
        services.AddScoped<InventoryInterfaces.ICatalogService, InventoryImplementations.CatalogService>();
        services.AddScoped<InventoryInterfaces.ICatalogActivityService, InventoryImplementations.CatalogActivityService>();
        
        // Data-access and shared services. The unqualified names here compile only because no
        // other imported namespace declares the same name. Adding a clashing type to any imported
        // namespace would make these lines ambiguous and call for an alias like the ones used for
        // the shared names.
        services.AddScoped<IDetailClearanceService, DetailClearanceService>();
        services.AddScoped<IFeeService, FeeService>();
        services.AddScoped<IHistoricalRentalService, HistoricalRentalService>();
        services.AddScoped<IPeriodRentalService, PeriodRentalService>();
        services.AddScoped<ITypeFeeService, TypeFeeService>();
        services.AddScoped<IAttributeService, AttributeService>();
        services.AddScoped<IBrandService, BrandService>();
        // Data-access twin of the Inventory ICatalogActivityService registered above. The
        // qualified interface decides which implementation a constructor receives, so a
        // constructor parameter must name the matching namespace.
        services.AddScoped<DalInterfaces.ICatalogActivityService, DalImplementations.CatalogActivityService>();
        services.AddScoped<ICatalogEquipmentService, CatalogEquipmentService>();
        services.AddScoped<ICatalogMaintenanceroutineService, CatalogMaintenanceroutineService>();
        // Same split for ICatalogService: this is the data-access binding, and the Inventory
        // business-layer binding above stays independent of it.
        services.AddScoped<DalInterfaces.ICatalogService, DalImplementations.CatalogService>();
        services.AddScoped<ICatalogOtherService, CatalogOtherService>();
        services.AddScoped<ICatalogProductService, CatalogProductService>();
        services.AddScoped<ICatalogSparepartService, CatalogSparepartService>();
        services.AddScoped<IDetailMaintenanceroutineService, DetailMaintenanceroutineService>();
        services.AddScoped<IDetailSparepartService, DetailSparepartService>();
        services.AddScoped<IDimensionService, DimensionService>();
        services.AddScoped<IFeeCatalogService, FeeCatalogService>();
        services.AddScoped<IFeeService, FeeService>();
        services.AddScoped<IFeeRangeService, FeeRangeService>();
        services.AddScoped<IListPriceService, ListPriceService>();
        services.AddScoped<IPositionService, PositionService>();
        services.AddScoped<IReplacementService, ReplacementService>();
        services.AddScoped<ISubtypeCatalogService, SubtypeCatalogService>();
        services.AddScoped<ISupportActivityService, SupportActivityService>();
        services.AddScoped<ISystemService, SystemService>();
        services.AddScoped<ITestCheckListService, TestCheckListService>();
        services.AddScoped<ITypeCatalogService, TypeCatalogService>();
        services.AddScoped<ITypeReplacementService, TypeReplacementService>();
        services.AddScoped<IUseSectionAttributeService, UseSectionAttributeService>();
        services.AddScoped<IVersionEquipmentService, VersionEquipmentService>();
        services.AddScoped<IColumnsService, ColumnsService>();
        services.AddScoped<ITablesService, TablesService>();
        
        services.AddScoped<IContractService, ContractService>();
        services.AddScoped<IMotionVisitFixedService, MotionVisitFixedService>();
        services.AddScoped<IPaymentsContractService, PaymentsContractService>();
        services.AddScoped<IPeriodContractService, PeriodContractService>();
        // Data-access counterpart of the Maintenance business-layer ISettingProjectionService.
        // Both stay registered because they are different interface types.
        services.AddScoped<DalInterfaces.ISettingProjectionService, DalImplementations.SettingProjectionService>();
        services.AddScoped<ISettingsContractService, SettingsContractService>();
        services.AddScoped<ITimeResponseService, TimeResponseService>();
        services.AddScoped<ITypeContractService, TypeContractService>();
        services.AddScoped<IVisitFixedService, VisitFixedService>();
        
        services.AddScoped<ICommissionService, CommissionService>();
        services.AddScoped<IEventService, EventService>();
        services.AddScoped<IMethodDetectionService, MethodDetectionService>();
        services.AddScoped<IReasonEventService, ReasonEventService>();
        services.AddScoped<IStateEventService, StateEventService>();
        services.AddScoped<IWorkService, WorkService>();
        
        services.AddScoped<IAssessmentService, AssessmentService>();
        services.AddScoped<ICenterCostService, CenterCostService>();
        services.AddScoped<IConditionService, ConditionService>();
        services.AddScoped<ICostingService, CostingService>();
        services.AddScoped<IDocumentAttributeService, DocumentAttributeService>();
        services.AddScoped<IDocumentCommentService, DocumentCommentService>();
        services.AddScoped<IDocumentContractService, DocumentContractService>();
        services.AddScoped<IDocumentLoanService, DocumentLoanService>();
        // Document services exist in both layers. IDocumentDispatchService here, and
        // IDocumentService and IDocumentWorkorderService a few lines on, are the data-access side,
        // while the Documents business layer registers its own versions near the top.
        services.AddScoped<DalInterfaces.IDocumentDispatchService, DalImplementations.DocumentDispatchService>();
        services.AddScoped<IDocumentEntranceService, DocumentEntranceService>();
        services.AddScoped<IDocumentExpenseService, DocumentExpenseService>();
        services.AddScoped<DalInterfaces.IDocumentService, DalImplementations.DocumentService>();
        services.AddScoped<IDocumentOrderPurchaseService, DocumentOrderPurchaseService>();
        services.AddScoped<IDocumentProjectService, DocumentProjectService>();
        services.AddScoped<IDocumentQuotationService, DocumentQuotationService>();
        services.AddScoped<IDocumentRentalService, DocumentRentalService>();
        services.AddScoped<IDocumentRequestService, DocumentRequestService>();
        services.AddScoped<IDocumentRequisitionService, DocumentRequisitionService>();
        services.AddScoped<IDocumentTransferService, DocumentTransferService>();
        services.AddScoped<DalInterfaces.IDocumentWorkorderService, DalImplementations.DocumentWorkorderService>();
        services.AddScoped<IFlowDocumentService, FlowDocumentService>();
        services.AddScoped<IIncotermService, IncotermService>();
        services.AddScoped<IItemDocumentService, ItemDocumentService>();
        services.AddScoped<IMediumRequestService, MediumRequestService>();
        services.AddScoped<IOptionConditionService, OptionConditionService>();
        services.AddScoped<IOptionResponseService, OptionResponseService>();
        services.AddScoped<IPendingDocumentService, PendingDocumentService>();
        services.AddScoped<IPriorityDocumentService, PriorityDocumentService>();
        services.AddScoped<IPrioritySubtypeDocumentService, PrioritySubtypeDocumentService>();
        services.AddScoped<IQuestionService, QuestionService>();
        services.AddScoped<IReasonstateService, ReasonstateService>();
        services.AddScoped<IShapePayService, ShapePayService>();
        services.AddScoped<IStateTypeDocumentService, StateTypeDocumentService>();
        services.AddScoped<IStrategyPriorityService, StrategyPriorityService>();
        services.AddScoped<ISubtypeDocumentService, SubtypeDocumentService>();
        services.AddScoped<ISubtypeReadingService, SubtypeReadingService>();
        services.AddScoped<ISupportItemDocumentService, SupportItemDocumentService>();
        services.AddScoped<ITaskService, TaskService>();
        services.AddScoped<ITypeDocumentService, TypeDocumentService>();
        services.AddScoped<ITypePendingService, TypePendingService>();
        
        services.AddScoped<IAnalysisFailureService, AnalysisFailureService>();
        services.AddScoped<IBellService, BellService>();
        services.AddScoped<ICycleHorometerService, CycleHorometerService>();
        services.AddScoped<IDetailPayRentalService, DetailPayRentalService>();
        services.AddScoped<IDetailRentalService, DetailRentalService>();
        services.AddScoped<IEquipmentAttributeService, EquipmentAttributeService>();
        // Data-access equipment service, separate from the Maintenance business-layer
        // IEquipmentService registered earlier.
        services.AddScoped<DalInterfaces.IEquipmentService, DalImplementations.EquipmentService>();
        services.AddScoped<IFailureService, FailureService>();
        services.AddScoped<ILoanService, LoanService>();
        services.AddScoped<IOptionAttributeDependentService, OptionAttributeDependentService>();
        services.AddScoped<IOptionAttributeService, OptionAttributeService>();
        services.AddScoped<IOverhallService, OverhallService>();
        services.AddScoped<IPayRentalService, PayRentalService>();
        services.AddScoped<IRentalService, RentalService>();
        services.AddScoped<IStateEquipmentService, StateEquipmentService>();
        services.AddScoped<IStateLoanService, StateLoanService>();
        services.AddScoped<ITraceabilityService, TraceabilityService>();
        services.AddScoped<ITypeFailureService, TypeFailureService>();
        services.AddScoped<ITypeTraceabilityService, TypeTraceabilityService>();
        
        services.AddScoped<IDetailExpenseService, DetailExpenseService>();
        services.AddScoped<IExpenseService, ExpenseService>();
        services.AddScoped<ITypeExpenseService, TypeExpenseService>();
        
        services.AddScoped<IAccessFenvovelService, AccessFenvovelService>();
        services.AddScoped<IActionNotificationService, ActionNotificationService>();
        services.AddScoped<IBudgetCompanyService, BudgetCompanyService>();
        services.AddScoped<ICompanyService, CompanyService>();
        services.AddScoped<ICurrencyService, CurrencyService>();
        services.AddScoped<IDayHolidayService, DayHolidayService>();
        services.AddScoped<IDetailFormService, DetailFormService>();
        services.AddScoped<IDetailRecordShipmentService, DetailRecordShipmentService>();
        services.AddScoped<IFamilyService, FamilyService>();
        services.AddScoped<IFileService, FileService>();
        services.AddScoped<IFormService, FormService>();
        services.AddScoped<ILocalizationService, LocalizationService>();
        services.AddScoped<INotificationService, NotificationService>();
        services.AddScoped<IRecordShipmentService, RecordShipmentService>();
        services.AddScoped<IResourceService, ResourceService>();
        services.AddScoped<ISectionFormService, SectionFormService>();
        services.AddScoped<ISenderMailService, SenderMailService>();
        services.AddScoped<ISettingAttributesService, SettingAttributesService>();
        services.AddScoped<ISettingServiceService, SettingServiceService>();
        services.AddScoped<ISettingsService, SettingsService>();
        services.AddScoped<IShipmentMailService, ShipmentMailService>();
        services.AddScoped<ISignatureContactService, SignatureContactService>();
        services.AddScoped<ISignatureService, SignatureService>();
        // Data-access storage service, paired by name with the Inventory business-layer binding
        // above.
        services.AddScoped<DalInterfaces.IStorageService, DalImplementations.StorageService>();
        services.AddScoped<ITaxService, TaxService>();
        services.AddScoped<ITypeFileService, TypeFileService>();
        services.AddScoped<ITypeNotificationService, TypeNotificationService>();
        services.AddScoped<ITypeServiceService, TypeServiceService>();
        services.AddScoped<IUnitService, UnitService>();
        services.AddScoped<IZoneService, ZoneService>();
        services.AddScoped<ILocationService, LocationService>();
        
        services.AddScoped<IBlockHomeService, BlockHomeService>();
        services.AddScoped<IDetailBlockHomeService, DetailBlockHomeService>();
        services.AddScoped<IFieldTextService, FieldTextService>();
        services.AddScoped<IFunctionalityService, FunctionalityService>();
        services.AddScoped<IHelpService, HelpService>();
        services.AddScoped<ITextDefaultService, TextDefaultService>();
        services.AddScoped<ITypeFunctionalityService, TypeFunctionalityService>();
        
        services.AddScoped<ILicenseService, LicenseService>();
        services.AddScoped<IParameterService, ParameterService>();
        
        services.AddScoped<IChannelAttentionService, ChannelAttentionService>();
        services.AddScoped<IDepartmentRequestService, DepartmentRequestService>();
        services.AddScoped<IProgrammingService, ProgrammingService>();
        services.AddScoped<IReasonCancellationService, ReasonCancellationService>();
        // Data-access report-technical service; the Schedule business layer binds its own
        // IReportTechnicalService near the top.
        services.AddScoped<DalInterfaces.IReportTechnicalService, DalImplementations.ReportTechnicalService>();
        services.AddScoped<ITypeProgrammingService, TypeProgrammingService>();
        services.AddScoped<IValeService, ValeService>();
        
        services.AddScoped<IActivityService, ActivityService>();
        services.AddScoped<IActivityPredecessorService, ActivityPredecessorService>();
        services.AddScoped<IDeliverableService, DeliverableService>();
        services.AddScoped<IExecutorsService, ExecutorsService>();
        services.AddScoped<IGroupSessionService, GroupSessionService>();
        services.AddScoped<IMilestoneService, MilestoneService>();
        services.AddScoped<IQualityService, QualityService>();
        services.AddScoped<IReportActivityService, ReportActivityService>();
        services.AddScoped<IResourcePhysicalService, ResourcePhysicalService>();
        services.AddScoped<IRoleService, RoleService>();
        services.AddScoped<IScheduleExecutorsService, ScheduleExecutorsService>();
        services.AddScoped<IScheduleJobService, ScheduleJobService>();
        services.AddScoped<IScheduleProjectService, ScheduleProjectService>();
        services.AddScoped<ISessionActivityService, SessionActivityService>();
        services.AddScoped<IStageService, StageService>();
        services.AddScoped<ISuccessfactorService, SuccessfactorService>();
        
        services.AddScoped<ICategoryService, CategoryService>();
        services.AddScoped<IFieldReportService, FieldReportService>();
        services.AddScoped<IIndicatorService, IndicatorService>();
        services.AddScoped<IOptionReportService, OptionReportService>();
        services.AddScoped<IOriginDataService, OriginDataService>();
        services.AddScoped<IReportService, ReportService>();
        services.AddScoped<ITypeFieldReportService, TypeFieldReportService>();
        
        services.AddScoped<IGroupService, GroupService>();
        services.AddScoped<IJobtitleService, JobtitleService>();
        services.AddScoped<IProfileService, ProfileService>();
        services.AddScoped<IRecordIntegrationService, RecordIntegrationService>();
        services.AddScoped<IRecordRequestService, RecordRequestService>();
        services.AddScoped<ISessionHistoricalService, SessionHistoricalService>();
        services.AddScoped<ISessionService, SessionService>();
        services.AddScoped<IUserService, UserService>();
        
        services.AddScoped<IFieldIntegrationService, FieldIntegrationService>();
        services.AddScoped<IPointIntegrationService, PointIntegrationService>();
        services.AddScoped<IPointIntegrationTableService, PointIntegrationTableService>();
        services.AddScoped<ISystemIntegrateService, SystemIntegrateService>();
        services.AddScoped<ITypeAuthenticationService, TypeAuthenticationService>();
        
        services.AddScoped<ILevelTaxService, LevelTaxService>();
        services.AddScoped<IObjectTaxService, ObjectTaxService>();
        services.AddScoped<IBranchService, BranchService>();
        services.AddScoped<IContactService, ContactService>();
        services.AddScoped<IJobtitleContactService, JobtitleContactService>();
        services.AddScoped<INatureThirdService, NatureThirdService>();
        services.AddScoped<ISectorService, SectorService>();
        services.AddScoped<IStateThirdService, StateThirdService>();
        // Last scoped service registration. Scoped services must be resolved inside a scope such
        // as an HTTP request. When scope validation is on, as ASP.NET Core enables it in the
        // Development environment, resolving one from the root provider or injecting one into a
        // singleton throws.
        services.AddScoped<IThirdService, ThirdService>();

        //Repositories
        services.AddTransient<CustomDataRepository>();
        // Repositories are registered as concrete classes with transient lifetime. Every
        // constructor that asks for one gets a fresh instance, so two services in the same request
        // do not share repository state, while a scoped service keeps its own instance for the
        // whole request.
        services.AddTransient<VisitFixedRepository>();
        services.AddTransient<DocumentRepository>();
        services.AddTransient<DataBaseRepository>();
        
        //Contex
        services.AddHttpContextAccessor();
        //Utility
        services.AddScoped<Global>();
    }
}
