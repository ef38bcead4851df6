/*
 * Holds the relative routes for the authentication, custom-data and database APIs, nested first by
 * API and then by controller. A request path is a controller segment, a slash and an action route,
 * which is how BaseCustomData joins CustomDataAPI.Resources.BaseController with a formatted
 * action. Action routes appear in two styles: named placeholders such as {id} or {group}, and the
 * composite format strings of RouteTemplate with indexed placeholders. Every value is const, so
 * the compiler copies it into each assembly that reads it. A changed value therefore takes effect
 * there only after those assemblies are rebuilt.
 */
namespace CYDEVEX.Transverse.Constants
{
    /// <summary>
    /// Has a public constructor but no instance members; everything is reached through nested
    /// classes, as in ApiRoutes.DataBaseAPI.BaseController.User.
    /// </summary>
    public class ApiRoutes
    {
        /// <summary>
        /// Two controllers: token validation and external login under "authentication", and company
        /// validation under "company".
        /// </summary>
        public class AuthenticationAPI
        {
            public class Authentication
            {
                /// <summary>
                /// Goes before each action below with a slash, giving for example
                /// "authentication/validate/bearer-token".
                /// </summary>
                public const string BaseController = "authentication";

                /// <summary>
                /// The three validation routes nest, each adding segments to the previous one:
                /// bearer-token, then /integrity, then /integrity/app.
                /// </summary>
                public const string ValidateBearerToken = "validate/bearer-token";
                public const string ValidateIntegrityBearerToken = "validate/bearer-token/integrity";
                /// <summary>
                /// With the controller segment in front, the full path is
                /// "authentication/validate/bearer-token/integrity/app".
                /// </summary>
                public const string ValidateAppIntegrityBearerToken = "validate/bearer-token/integrity/app";
                /// <summary>
                /// Five named placeholders each fill one path segment, so the bearer value travels
                /// in the URL path. With uid u1, eid e2, app web, bearer t and provider p, the path
                /// reads "authenticate/external-login/uid/u1/eid/e2/app/web/bearer/t/provider/p".
                /// </summary>
                public const string ExternalLoginToken = "authenticate/external-login/uid/{uid}/eid/{eid}/app/{app}/bearer/{bearer}/provider/{provider}";

                /// <summary>
                /// A fixed PascalCase word with no slash or placeholder, unlike the lowercase
                /// hyphenated routes beside it.
                /// </summary>
                public const string RedirectLogin = "UserExternalRegister";
            }

            public class Company
            {
                /// <summary>
                /// Equal to DataBaseAPI.BaseController.Company; only the enclosing class tells the
                /// two apart, so pick the constant by the API being called.
                /// </summary>
                public const string BaseController = "company";

                /// <summary>
                /// Has no placeholder, so the full path "company/validate" is the same for every
                /// call.
                /// </summary>
                public const string ValidateCompany = "validate";
            }
        }

        /// <summary>
        /// Read by BaseCustomData: Resources serves text lookup by group and code, and Preferences
        /// serves lookup by functionality id.
        /// </summary>
        public class CustomDataAPI
        {
            public class Resources
            {
                /// <summary>
                /// Plural "resources", a different string from DataBaseAPI.BaseController.Resource
                /// ("resource").
                /// </summary>
                public const string BaseController = "resources";

                /// <summary>
                /// BaseCustomData.GetResource hands this template, with group and code, to
                /// Helpers.Extentions.Format and places the result after "resources/".
                /// </summary>
                public const string GetResourceByGroupAndCode = "{group}/{code}";
                /// <summary>
                /// Differs from the route above only by the missing code segment;
                /// BaseCustomData.GetResourceByGroup formats it with the group alone.
                /// </summary>
                public const string GetResourceByGroup = "{group}";
            }

            public class Preferences
            {
                /// <summary>
                /// Plural, unlike DataBaseAPI.BaseController.Preference ("preference").
                /// </summary>
                public const string BaseController = "preferences";

                /// <summary>
                /// BaseCustomData.GetPreferences formats this with an int id and may append
                /// "?code=…", so any query comes after the formatted path, not after the controller
                /// segment.
                /// </summary>
                public const string GetPreferencesByIdFunctionality = "id-functionality/{idFuctionality}";
            }
        }

        /// <summary>
        /// BaseController lists one segment per entity controller, ApiRoute lists the action paths
        /// with named placeholders, and RouteTemplate holds format strings that combine a segment
        /// with an action.
        /// </summary>
        public class DataBaseAPI
        {
            /// <summary>
            /// A class of segment strings, not a controller. Each value is its constant's name
            /// split at capitals, lowercased and joined by hyphens, so AttributeOptionAttribute
            /// gives "attribute-option-attribute".
            /// </summary>
            public class BaseController
            {

                // Controlladores de endpoints para detalle

                public const string DetailClearance = "detail-clearance";
                /// <summary>
                /// Segments go in front of ApiRoute paths or into RouteTemplate's {0};
                /// string.Format(RouteTemplate.GetById, Fee, 9) gives "fee/9".
                /// </summary>
                public const string Fee = "fee";
                /// <summary>
                /// With id 2, RouteTemplate.GetFullById and this segment give
                /// "historical-rental/2/full".
                /// </summary>
                public const string HistoricalRental = "historical-rental";
                public const string PeriodRental = "period-rental";
                public const string RentalDetailItemdocument = "rental-detail-itemdocument";
                public const string TypeFee = "type-fee";


                // Controlladores de endpoints para catalogos

                public const string Application = "application";
                public const string Attribute = "attribute";
                public const string AttributeOptionAttribute = "attribute-option-attribute";
                public const string Brand = "brand";
                public const string CatalogActivity = "catalog-activity";
                /// <summary>
                /// Words already lowercase inside a name stay joined, as in "maintenanceroutine" or
                /// "itemdocument", because the split happens only at capitals.
                /// </summary>
                public const string CatalogEquipmentCatalogMaintenanceroutine = "catalog-equipment-catalog-maintenanceroutine";
                public const string CatalogEquipment = "catalog-equipment";
                public const string CatalogEquipmentTestCheckList = "catalog-equipment-test-check-list";
                public const string CatalogListPrice = "catalog-list-price";
                public const string CatalogMaintenanceroutine = "catalog-maintenanceroutine";
                /// <summary>
                /// Plain "catalog" and the longer "catalog-…" values are separate segments; the
                /// whole string names the controller.
                /// </summary>
                public const string Catalog = "catalog";
                public const string CatalogOther = "catalog-other";
                public const string CatalogProduct = "catalog-product";
                public const string CatalogSparepart = "catalog-sparepart";
                public const string CatalogStorage = "catalog-storage";
                public const string DetailMaintenanceroutine = "detail-maintenanceroutine";
                public const string DetailSparepart = "detail-sparepart";
                public const string Dimension = "dimension";
                public const string FeeCatalog = "fee-catalog";
                public const string FeeRange = "fee-range";
                public const string ListPrice = "list-price";
                public const string Position = "position";
                public const string ReplacementCatalogEquipment = "replacement-catalog-equipment";
                public const string Replacement = "replacement";
                public const string SubtypeCatalog = "subtype-catalog";
                public const string SupportActivity = "support-activity";
                public const string SystemCatalogEquipment = "system-catalog-equipment";
                /// <summary>
                /// Within BaseController this constant hides the System namespace, so code added
                /// inside the class must write global::System to reach it.
                /// </summary>
                public const string System = "system";
                public const string TestCheckListAttribute = "test-check-list-attribute";
                public const string TestCheckList = "test-check-list";
                public const string TypeCatalogListPrice = "type-catalog-list-price";
                public const string TypeCatalog = "type-catalog";
                public const string TypeReplacement = "type-replacement";
                public const string UseSectionAttribute = "use-section-attribute";
                public const string VersionEquipmentDetailMaintenanceroutine = "version-equipment-detail-maintenanceroutine";
                public const string VersionEquipment = "version-equipment";


                // Controlladores de endpoints para  contratos

                public const string ContractBranch = "contract-branch";
                public const string ContractCatalog = "contract-catalog";
                /// <summary>
                /// "contract" also begins contract-branch, contract-catalog, contract-type-service
                /// and contract-zone, each a separate segment.
                /// </summary>
                public const string Contract = "contract";
                public const string ContractTypeService = "contract-type-service";
                public const string ContractZone = "contract-zone";
                public const string MotionVisitFixed = "motion-visit-fixed";
                public const string PaymentsContract = "payments-contract";
                public const string PeriodContract = "period-contract";
                public const string SettingProjection = "setting-projection";
                public const string SettingsContract = "settings-contract";
                public const string TimeResponse = "time-response";
                public const string TypeContract ="type-contract";
                public const string VisitFixedCatalog = "visit-fixed-catalog";
                /// <summary>
                /// string.Format(RouteTemplate.GetAllBase, VisitFixed, "x") gives
                /// "visit-fixed/all/base?cmmKeyword=x".
                /// </summary>
                public const string VisitFixed = "visit-fixed";


                // Controlladores de endpoints para eventos

                public const string Columns = "columns";
                public const string Commission = "commission";
                public const string EventCatalog = "event-catalog";
                /// <summary>
                /// With code "E1", string.Format(RouteTemplate.GetByCode, Event, "E1") gives
                /// "event/code/E1".
                /// </summary>
                public const string Event = "event";
                public const string EventStateEvent = "event-state-event";
                public const string MethodDetection = "method-detection";
                public const string ReasonEvent = "reason-event";
                public const string StateEvent = "state-event";
                public const string WorkCatalog = "work-catalog";
                public const string WorkEquipment = "work-equipment";
                /// <summary>
                /// RouteTemplate.BulkInsert with this segment gives "work/insert/bulk"; no id is
                /// involved.
                /// </summary>
                public const string Work = "work";


                // Controlladores de endpoints para documentos

                public const string Assessment = "assessment";
                public const string CenterCost = "center-cost";
                public const string Condition = "condition";
                public const string Costing = "costing";
                public const string DocumentAssessment = "document-assessment";
                public const string DocumentAttribute = "document-attribute";
                public const string DocumentCatalogMaintenanceroutine = "document-catalog-maintenanceroutine";
                public const string DocumentComment = "document-comment";
                public const string DocumentContact = "document-contact";
                public const string DocumentDispatch = "document-dispatch";
                public const string DocumentEntrance = "document-entrance";
                public const string DocumentExpense = "document-expense";
                /// <summary>
                /// With code D-01, RouteTemplate.GetFullByCode and this segment give
                /// "document/code/D-01/full".
                /// </summary>
                public const string Document = "document";
                public const string DocumentOptionResponse = "document-option-response";
                public const string DocumentOrderPurchase = "document-order-purchase";
                public const string DocumentProjectBranch = "document-project-branch";
                public const string DocumentProjectDeliverable = "document-project-deliverable";
                public const string DocumentProjectExecutors = "document-project-executors";
                public const string DocumentProject = "document-project";
                public const string DocumentProjectQuality = "document-project-quality";
                public const string DocumentProjectStage = "document-project-stage";
                public const string DocumentQuotationCondition = "document-quotation-condition";
                public const string DocumentQuotation = "document-quotation";
                public const string DocumentRental = "document-rental";
                public const string DocumentRequest = "document-request";
                public const string DocumentRequisition = "document-requisition";
                public const string DocumentStateTypeDocument = "document-state-type-document";
                public const string DocumentTransfer = "document-transfer";
                public const string DocumentWorkorderCenterCost = "document-workorder-center-cost";
                /// <summary>
                /// RouteTemplate.GetBaseSetByIds with this segment gives
                /// "document-workorder/get-set/base".
                /// </summary>
                public const string DocumentWorkorder = "document-workorder";
                public const string DocumentWorkorderTestCheckList = "document-workorder-test-check-list";
                public const string FlowDocument = "flow-document";
                public const string Incoterm = "incoterm";
                public const string ItemDocument = "item-document";
                public const string MediumRequest = "medium-request";
                public const string OptionCondition = "option-condition";
                public const string OptionResponse = "option-response";
                public const string PendingDocumentDocItemDocument = "pending-document-doc-item-document";
                public const string PendingDocument = "pending-document";
                public const string PriorityDocument = "priority-document";
                public const string PrioritySubtypeDocument = "priority-subtype-document";
                public const string Question = "question";
                public const string Reasonstate = "reasonstate";
                public const string ShapePay = "shape-pay";
                public const string StateTypeDocument = "state-type-document";
                public const string StateTypeDocumentProfile = "state-type-document-profile";
                public const string StateTypeDocumentSubtypeDocument = "state-type-document-subtype-document";
                public const string StrategyPriority = "strategy-priority";
                public const string SubtypeDocument = "subtype-document";
                public const string SubtypeReading = "subtype-reading";
                public const string SupportItemDocument = "support-item-document";
                /// <summary>
                /// Hides System.Threading.Tasks.Task inside BaseController, so an async member
                /// declared here would need the full type name.
                /// </summary>
                public const string Task = "task";
                public const string TypeDocument = "type-document";
                public const string TypePending = "type-pending";


                // Controlladores de endpoints para equipos

                public const string AnalysisFailure = "analysis-failure";
                public const string BellDocumentWorkorder = "bell-document-workorder";
                public const string Bell = "bell";
                public const string CycleHorometer = "cycle-horometer";
                public const string DetailPayRental = "detail-pay-rental";
                public const string DetailRental = "detail-rental";
                public const string EquipmentAttribute = "equipment-attribute";
                public const string EquipmentItemDocument = "equipment-item-document";
                /// <summary>
                /// For keyword "pump", RouteTemplate.GetAll with this segment formats to
                /// "equipment/all?cmmKeyword=pump".
                /// </summary>
                public const string Equipment = "equipment";
                public const string Failure = "failure";
                public const string FamilyFailure = "family-failure";
                public const string LoanEquipment = "loan-equipment";
                public const string Loan = "loan";
                public const string OptionAttributeDependent = "option-attribute-dependent";
                public const string OptionAttribute = "option-attribute";
                public const string Overhall = "overhall";
                public const string PayRental = "pay-rental";
                public const string Rental = "rental";
                public const string StateEquipment = "state-equipment";
                public const string StateLoan = "state-loan";
                public const string Traceability = "traceability";
                public const string TypeFailure = "type-failure";
                /// <summary>
                /// RouteTemplate.BulkUpdate formats this to "type-traceability/update/bulk".
                /// </summary>
                public const string TypeTraceability = "type-traceability";


                // Controlladores de endpoints para filtros

                public const string FilterDependent = "filter-dependent";


                // Controlladores de endpoints para Gastos

                public const string DetailExpense = "detail-expense";
                public const string DocumentWorkorderDetailExpense = "document-workorder-detail-expense";
                public const string Expense = "expense";
                public const string TypeExpense = "type-expense";


                // Controlladores de endpoints para generales

                public const string AccessFenvovel = "access-fenvovel";
                public const string ActionNotification = "action-notification";
                public const string BudgetCompany = "budget-company";
                /// <summary>
                /// Same string as AuthenticationAPI.Company.BaseController; this one belongs to the
                /// database API.
                /// </summary>
                public const string Company = "company";
                public const string Currency = "currency";
                public const string DayHoliday = "day-holiday";
                public const string DetailForm = "detail-form";
                public const string DetailRecordShipment = "detail-record-shipment";
                public const string Family = "family";
                /// <summary>
                /// Hides System.IO.File within BaseController, in the same way as System and Task.
                /// </summary>
                public const string File = "file";
                public const string FormCatalogEquipment = "form-catalog-equipment";
                public const string Form = "form";
                public const string LocalizationItemDocument = "localization-item-document";
                public const string Localization = "localization";
                public const string Notification = "notification";
                public const string RecordShipment = "record-shipment";
                /// <summary>
                /// Singular, distinct from CustomDataAPI.Resources.BaseController ("resources").
                /// </summary>
                public const string Resource = "resource";
                public const string SectionForm = "section-form";
                public const string SenderMail = "sender-mail";
                public const string SettingAttributes = "setting-attributes";
                public const string SettingService = "setting-service";
                public const string Settings = "settings";
                public const string ShipmentMail = "shipment-mail";
                public const string SignatureContact = "signature-contact";
                public const string Signature = "signature";
                public const string Storage = "storage";
                public const string StorageUser = "storage-user";
                public const string Tax = "tax";
                public const string TypeFile = "type-file";
                public const string TypeNotification = "type-notification";
                public const string TypeService = "type-service";
                public const string Unit = "unit";
                /// <summary>
                /// RouteTemplate.SetActiveByCode with code "N" and false gives
                /// "zone/code/N/active/False".
                /// </summary>
                public const string Zone = "zone";


                // Controlladores de endpoints para Home

                public const string Location = "location";


                // Controlladores de endpoints para menu

                public const string BlockHome = "block-home";
                public const string DetailBlockHome = "detail-block-home";
                public const string FieldText = "field-text";
                public const string Functionality = "functionality";
                public const string Help = "help";
                public const string TextDefault = "text-default";
                /// <summary>
                /// RouteTemplate.GetAllFull with an empty keyword gives
                /// "type-functionality/all/full?cmmKeyword=".
                /// </summary>
                public const string TypeFunctionality = "type-functionality";


                // Controlladores de endpoints para parámetros

                public const string CatalogParameter = "catalog-parameter";


                // Controlladores de endpoints para tarjetas

                public const string License = "license";
                public const string LicenseParameter = "license-parameter";
                public const string Parameter = "parameter";


                // Controlladores de endpoints para peticiones y reportes técnicos

                public const string ChannelAttention = "channel-attention";
                public const string DepartmentRequest = "department-request";
                public const string Programming = "programming";
                public const string ReasonCancellation = "reason-cancellation";
                public const string ReportTechnicalFailure = "report-technical-failure";
                public const string ReportTechnical = "report-technical";
                public const string ReportTechnicalWorkorder = "report-technical-workorder";
                public const string TypeProgramming = "type-programming";
                public const string Vale = "vale"; 


                // Controlladores de endpoints para proyectos

                public const string ActivityExecutor = "activity-executor";
                public const string ActivityMilestone = "activity-milestone";
                public const string Activity = "activity";
                public const string ActivityPredecessor = "activity-predecessor";
                public const string ActivityResourcePhysical = "activity-resource-physical";
                public const string ActivityStage = "activity-stage";
                public const string Deliverable = "deliverable";
                public const string ExecutorsFile = "executors-file";
                public const string Executors = "executors";
                public const string GroupSession = "group-session";
                public const string Milestone = "milestone";
                public const string Quality = "quality";
                public const string ReportActivity = "report-activity";
                public const string ResourcePhysical = "resource-physical";
                public const string RoleContact = "role-contact";
                public const string Role = "role";
                public const string ScheduleExecutors = "schedule-executors";
                public const string ScheduleJob = "schedule-job";
                public const string ScheduleProject = "schedule-project";
                public const string SessionActivity = "session-activity";
                public const string Stage = "stage";
                /// <summary>
                /// Has no inner hyphen because the name has a single capital, following the same
                /// split-at-capitals rule.
                /// </summary>
                public const string Successfactor = "successfactor";


                // Controlladores de endpoints para reportes

                public const string Category = "category";
                public const string FieldReport = "field-report";
                public const string Indicator = "indicator";
                public const string OptionReport = "option-report";
                public const string OriginData = "origin-data";
                public const string ReportCategory = "report-category";
                public const string Report = "report";
                /// <summary>
                /// RouteTemplate.Update with this segment gives "type-field-report/update".
                /// </summary>
                public const string TypeFieldReport = "type-field-report";


                // Controlladores de endpoints para seguridad

                public const string Group = "group";


                // Controlladores de endpoints para usuarios

                public const string JobtitleActivity = "jobtitle-activity";
                public const string Jobtitle = "jobtitle";
                public const string JobtitleShipmentMail = "jobtitle-shipment-mail";
                /// <summary>
                /// Singular, distinct from CustomDataAPI.Preferences.BaseController
                /// ("preferences").
                /// </summary>
                public const string Preference = "preference";
                public const string ProfileBlockHome = "profile-block-home";
                public const string ProfileForm = "profile-form";
                public const string ProfileFunctionality = "profile-functionality";
                public const string Profile = "profile";
                public const string ProfileSubtypeDocument = "profile-subtype-document";
                public const string ProfileThird = "profile-third";
                public const string RecordIntegration = "record-integration";
                public const string RecordRequest = "record-request";
                public const string SessionHistorical = "session-historical";
                public const string Session = "session";
                public const string UserCatalogEquipment = "user-catalog-equipment";
                /// <summary>
                /// With id 12 and isActive false, RouteTemplate.SetActiveById gives
                /// "user/12/active/False", since string.Format writes a bool as True or False.
                /// </summary>
                public const string User = "user";


                // Controlladores de endpoints para tablas de integración

                public const string FieldIntegration = "field-integration";
                public const string PointIntegration = "point-integration";
                public const string PointIntegrationStateTypeDocument = "point-integration-state-type-document";
                public const string PointIntegrationTable = "point-integration-table";
                public const string SystemIntegrate = "system-integrate";
                public const string TypeAuthentication = "type-authentication";
                public const string Tables = "tables";


                // Controlladores de endpoints para tarifas

                public const string LevelTax = "level-tax";
                public const string ObjectTax = "object-tax";


                // Controlladores de endpoints para terceros

                public const string Branch = "branch";
                public const string BranchPricelist = "branch-pricelist";
                public const string BranchUser = "branch-user";
                public const string ContactBranch = "contact-branch";
                public const string ContactEquipment = "contact-equipment";
                public const string Contact = "contact";
                public const string JobtitleContact = "jobtitle-contact";
                public const string NatureThird = "nature-third";
                public const string Sector = "sector";
                public const string StateThird = "state-third";
                public const string Third = "third";
                public const string ThirdPricelist = "third-pricelist";
                public const string ThirdSector = "third-sector";
                public const string ThirdUser = "third-user";
                /// <summary>
                /// RouteTemplate.GetFullSetByIds with this segment gives "type-data/get-set/full".
                /// </summary>
                public const string TypeData = "type-data";
            }

            /// <summary>
            /// Action paths without a controller segment. RouteTemplate repeats each one with {0}
            /// in front and the named placeholders turned into {1} and {2} in order, except that
            /// its GetAll forms also add a cmmKeyword query.
            /// </summary>
            public class ApiRoute
            {
                /// <summary>
                /// Each lookup has three forms, plain, "/base" and "/full", and the same trio
                /// repeats for code, get-set and all.
                /// </summary>
                public const string GetById = "{id}";
                public const string GetBaseById = "{id}/base";
                public const string GetFullById = "{id}/full";

                /// <summary>
                /// The literal "code/" keeps code lookups from taking the shape of id lookups:
                /// "{id}" is one segment, while "code/{code}" is two.
                /// </summary>
                public const string GetByCode = "code/{code}";
                public const string GetBaseByCode = "code/{code}/base";
                public const string GetFullByCode = "code/{code}/full";

                /// <summary>
                /// Has no placeholder, so the ids are not part of the path.
                /// </summary>
                public const string GetSetByIds = "get-set";
                public const string GetBaseSetByIds = "get-set/base";
                public const string GetFullSetByIds = "get-set/full";

                /// <summary>
                /// Has no keyword placeholder, unlike RouteTemplate.GetAll, which appends
                /// "?cmmKeyword={1}".
                /// </summary>
                public const string GetAll = "all";
                public const string GetAllBase = "all/base";
                public const string GetAllFull = "all/full";

                public const string Insert = "insert";
                /// <summary>
                /// Bulk forms add "/bulk"; neither insert nor update carries a placeholder.
                /// </summary>
                public const string BulkInsert = "insert/bulk";

                public const string Update = "update";
                public const string BulkUpdate = "update/bulk";

                /// <summary>
                /// Two placeholders; the code form adds "code/" just as the lookups do.
                /// </summary>
                public const string SetActiveById = "{id}/active/{isActive}";
                public const string SetActiveByCode = "code/{code}/active/{isActive}";

            }

            /// <summary>
            /// Composite format strings in which {0} precedes the same paths ApiRoute lists, {1}
            /// takes the id, code or keyword, and {2} takes the active flag. Passing fewer
            /// arguments than the highest placeholder needs makes string.Format throw
            /// FormatException.
            /// </summary>
            public class RouteTemplate
            {
                //Crear templates para rutas
                public const string GetById = "{0}/{1}";
                /// <summary>
                /// string.Format(GetBaseById, "brand", 3) gives "brand/3/base".
                /// </summary>
                public const string GetBaseById = "{0}/{1}/base";
                public const string GetFullById = "{0}/{1}/full";

                /// <summary>
                /// string.Format(GetByCode, "tax", "IVA") gives "tax/code/IVA".
                /// </summary>
                public const string GetByCode = "{0}/code/{1}";
                public const string GetBaseByCode = "{0}/code/{1}/base";
                public const string GetFullByCode = "{0}/code/{1}/full";

                /// <summary>
                /// Only {0} is used: string.Format(GetSetByIds, "zone") gives "zone/get-set", and
                /// any extra arguments are ignored.
                /// </summary>
                public const string GetSetByIds = "{0}/get-set";
                public const string GetBaseSetByIds = "{0}/get-set/base";
                public const string GetFullSetByIds = "{0}/get-set/full";

                /// <summary>
                /// A null keyword gives "user/all?cmmKeyword=" with an empty value, because
                /// string.Format writes null as an empty string; any other keyword is inserted as
                /// given.
                /// </summary>
                public const string GetAll = "{0}/all?cmmKeyword={1}";
                public const string GetAllBase = "{0}/all/base?cmmKeyword={1}";
                /// <summary>
                /// The keyword follows the "/full" suffix, so the suffix stays in the path and the
                /// keyword in the query.
                /// </summary>
                public const string GetAllFull = "{0}/all/full?cmmKeyword={1}";

                /// <summary>
                /// Uses a single placeholder like the get-set forms: string.Format(Insert, "unit")
                /// gives "unit/insert".
                /// </summary>
                public const string Insert = "{0}/insert";
                public const string BulkInsert = "{0}/insert/bulk";

                public const string Update = "{0}/update";
                /// <summary>
                /// Bulk update, like bulk insert, takes only {0}.
                /// </summary>
                public const string BulkUpdate = "{0}/update/bulk";

                /// <summary>
                /// Three placeholders in path order: string.Format(SetActiveById, "branch", 4,
                /// true) gives "branch/4/active/True".
                /// </summary>
                public const string SetActiveById = "{0}/{1}/active/{2}";
                /// <summary>
                /// Same as above with the "code/" segment between {0} and {1}.
                /// </summary>
                public const string SetActiveByCode = "{0}/code/{1}/active/{2}";
            }
        }


        /// <summary>
        /// Declared explicitly but empty; nothing in the class needs an instance.
        /// </summary>
        public ApiRoutes() { }

    }

}
