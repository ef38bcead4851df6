/*
 * Runs the maintenance plan use cases on top of a setting projection service, a holiday service
 * and two repositories. GenerateProjection maps the request into a projection setting and inserts
 * it. It then asks the visit repository to project visits for the new setting's id and returns
 * that id. GenerateDocumentsByVisits and GetResourcesToFilterVisits forward to a repository and
 * map the reply. GetAllVisitsFixed defaults the period to the current month, loads visits and
 * holidays together, and builds a day-by-day grid whose columns come from the static Headers
 * table, so header ids and visit value ids line up by position.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;
using CYDEVEX.Transverse.Models.Objects;
using ISettingProjectionService = CYDEVEX.Core.Services.BLL.Maintenance.Interfaces.ISettingProjectionService;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Implementations
{
    /// <summary>
    /// Maintenance plan: a projection setting is saved and the DataBase service projects its fixed
    /// visits; the visits are listed by day and turned into documents.
    /// </summary>
    public class MaintenancePlanService : IMaintenancePlanService
    {
        private readonly ILogger<MaintenancePlanService> _logger;
        private readonly IMapper _mapper;
        private readonly ISettingProjectionService _settingProjectionService;
        private readonly IDayHolidayService _dayHolidayService;
        private readonly VisitFixedRepository _visitFixedRepository;
        private readonly DocumentRepository _documentRepository;

        public MaintenancePlanService(
            ILogger<MaintenancePlanService> logger,
            IMapper mapper,
            ISettingProjectionService settingProjectionService,
            IDayHolidayService dayHolidayService,
            VisitFixedRepository visitFixedRepository,
            DocumentRepository documentRepository)
        {
            // Each dependency is checked here, so a missing registration fails when the service is
            // built rather than on the first call that needs it.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _settingProjectionService = settingProjectionService ?? throw new ArgumentNullException(nameof(settingProjectionService));
            _dayHolidayService = dayHolidayService ?? throw new ArgumentNullException(nameof(dayHolidayService));
            _visitFixedRepository = visitFixedRepository ?? throw new ArgumentNullException(nameof(visitFixedRepository));
            _documentRepository = documentRepository ?? throw new ArgumentNullException(nameof(documentRepository));
        }

        /// <summary>
        /// Saves the projection setting, then has its visits projected.
        /// </summary>
        public async Task<GenerateProjectionResponse> GenerateProjection(GenerateProjectionRequest request)
        {
            // The insert must finish first, because the projection below needs the Id of the
            // stored setting that the insert returns.
            var settingProjection = await CreateConfigProjection(_mapper.Map<Models.MaintenancePlan.CreateConfigProjection.Input>(request));
            // This call resolves to the private overload taking a GenerateProjection.Input, not to
            // this public method, since the argument type differs.
            await GenerateProjection(new Models.MaintenancePlan.GenerateProjection.Input { IdSettingProjection = settingProjection.Id });

            return new GenerateProjectionResponse { IdConfigProjection = settingProjection.Id };
        }

        public async Task<GenerateDocumentsByVisitsResponse> GenerateDocumentsByVisits(GenerateDocumentsByVisitsRequest request)
        {
            // The request's Ids are passed on as the visit ids, and the documents in the
            // repository reply are mapped to the response item type.
            var response = await _documentRepository.InsertDocumentsByVisitFixed(new BulkInsertDocumentByVisitFixedRequest { IdsVisitFixed = request.Ids });

            return new GenerateDocumentsByVisitsResponse { Documents = _mapper.Map<List<DocumentGDBVR>>(response.Documents) };
        }

        public async Task<GetResourcesToFilterVisitsResponse> GetResourcesToFilterVisits()
        {
            // No filter is passed here; the resource list from the repository is mapped as is.
            var response = await _visitFixedRepository.GetResourcesToFilter();

            return new GetResourcesToFilterVisitsResponse { Resources = _mapper.Map<List<ResourceFilterGETFVR>>(response.Resources) };
        }

        /// <summary>
        /// The visits of the period asked for (the current month when no dates are given), one
        /// entry a day with visits: the day's holiday, the states of its visits, and each visit as
        /// one value per header.
        /// </summary>
        public async Task<GetAllVisitsFixedResponse> GetAllVisitsFixed(GetAllVisitsFixedRequest request)
        {
            var filter = _mapper.Map<GetAllFilterRequest>(request);
            // The defaults fill only what is null, so a request with just one date keeps it and
            // takes the other from the current month. The end is the first day plus one month
            // minus one day: for February, the first of March minus a day gives the 28th or 29th.
            var firstDayOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            filter.StartDate ??= firstDayOfMonth;
            filter.EndDate ??= firstDayOfMonth.AddMonths(1).AddDays(-1);

            // Both calls are started before either is awaited, so they run at once. WhenAll
            // rethrows if either fails, and the .Result reads below then return without blocking.
            var visitsTask = _visitFixedRepository.GetAllFilter(filter);
            var holidaysTask = _dayHolidayService.GetAll();
            await Task.WhenAll(visitsTask, holidaysTask);

            // Holidays without a date are dropped here, which is why the day match below can use
            // DateDd! and always find a value.
            var holidays = holidaysTask.Result.Where(x => x.DateDd.HasValue).ToList();

            // Headers get ids and order 1 to 11 from their position in Headers, and each visit
            // value uses the same index, so IdHeader points at the matching header. Visits are
            // grouped on the date part of DateVisitFixed and sorted ascending, and days without
            // visits do not appear. Holiday is the first dated holiday on that day, or null.
            // Status joins the distinct state codes in first-seen order: three visits in states X,
            // Y, X give "X,Y".
            return new GetAllVisitsFixedResponse
            {
                Headers = [.. Headers.Select((header, index) => new HeaderByDayGAVFR { Id = index + 1, Name = header.Name, Order = index + 1 })],
                VisitsByDay = [.. visitsTask.Result.VisitsFixed
                    .GroupBy(x => x.DateVisitFixed.Date)
                    .OrderBy(x => x.Key)
                    .Select(day => new VisitaByDayGAVFR
                    {
                        Day = day.Key,
                        Count = day.Count(),
                        Holiday = holidays.FirstOrDefault(x => x.DateDd!.Value.Date == day.Key)?.DayHoliday,
                        Status = string.Join(",", day.Select(x => x.StateTypeDocumentCode).Distinct()),
                        Visits = [.. day.Select(visit => new ObjectByDayGAVFR
                        {
                            Id = visit.IdVisitFixed,
                            Values = [.. Headers.Select((header, index) => new ValuesByDayGAVFR
                            {
                                IdHeader = index + 1,
                                IdValue = header.IdValue(visit),
                                Value = header.Value(visit),
                                Order = index + 1
                            })]
                        })]
                    })]
            };
        }

        /// <summary>
        /// The columns each visit is shown with, in order.
        /// </summary>
        private static readonly List<(string Name, Func<VisitFixedGAFR, int?> IdValue, Func<VisitFixedGAFR, string> Value)> Headers =
        [
            ("Document", x => x.IdDocument, x => x.Document),
            ("State", x => x.IdStateTypeDocument, x => x.StateTypeDocument),
            ("Setting projection", x => x.IdSettingProjection, x => x.SettingProjection),
            ("Equipment", x => x.IdEquipment, x => x.Equipment),
            ("Catalog", x => x.IdCatalogEquipment, x => x.CatalogEquipment),
            ("Brand", x => x.IdBrand, x => x.Brand),
            ("Family", x => x.IdFamily, x => x.Family),
            ("Third", x => x.IdThird, x => x.Third),
            ("Branch", x => x.IdBranch, x => x.Branch),
            ("Contract", x => x.IdContract, x => x.Contract),
            ("Type service", x => x.IdTypeService, x => x.TypeService)
        ];

        /// <summary>
        /// Maps the input to a setting object and returns the object that the insert hands back;
        /// the public GenerateProjection reads its Id.
        /// </summary>
        private async Task<CntSettingProjectionObject> CreateConfigProjection(Models.MaintenancePlan.CreateConfigProjection.Input input) =>
            await _settingProjectionService.Insert(_mapper.Map<CntSettingProjectionObject>(input));

        /// <summary>
        /// The repository receives only the setting id.
        /// </summary>
        private async Task GenerateProjection(Models.MaintenancePlan.GenerateProjection.Input input) =>
            await _visitFixedRepository.GenerateProjection(input.IdSettingProjection);
    }
}
