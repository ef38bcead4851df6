/*
 * Adds programming (schedule) creation to the data-access programming service. Rows are written to
 * the "programming" table singly or in bulk, and a separate call asks the database layer to
 * generate schedules from work orders. The catalog service comes from the factory once, at
 * construction, and every call reuses it. AddTechnicalReportsSchedules pairs each reported
 * document with each user id, builds one row per pair, and stores all of them in one bulk insert.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Inventory.Interfaces;
using CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Objects;
using ICatalogService = CYDEVEX.Core.Services.BLL.Inventory.Interfaces.ICatalogService;

namespace CYDEVEX.Core.Services.BLL.Schedule.Implementations
{
    public class ScheduleService : DAL.Implementations.ProgrammingService, IScheduleService
    {
        private readonly ILogger<ScheduleService> _logger;
        private readonly ICatalogFactoryService _catalogFactoryService;
        private readonly ICatalogService _catalogService;

        public ScheduleService(
            ILogger<ScheduleService> logger,
            IMapper mapper,
            DataBaseRepository dataBaseRepository,
            IOptions<ProjectSettings> projectSettingsOptions,
            ICatalogFactoryService catalogFactoryService) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _catalogFactoryService = catalogFactoryService ?? throw new ArgumentNullException(nameof(catalogFactoryService));
            // Created once here, so the catalog instance lasts as long as this service.
            _catalogService = _catalogFactoryService.CreateCatalog();
        }

        public async Task<List<OrtProgrammingObject>> AddTechnicalReportsSchedules(Models.Schedule.AddTechnicalReportsSchedules.Input input)
        {
            List<OrtProgrammingObject> schedules = new List<OrtProgrammingObject>();
            // The activity catalog entry is looked up before any rows are built. If the lookup
            // returns null, an ArgumentNullException named "SAMMVC" is thrown and nothing is
            // inserted.
            var catalogActivity = await _catalogService.GetByCode("SAMMVC", false) ?? throw new ArgumentNullException("SAMMVC");
            // Gives one row per document and user. For example, 2 documents and 3 users give 6
            // rows. Rows for the same document share FromDh, Duration, report id and document id,
            // and differ only in IdUser. If either list is empty, an empty list goes to
            // BulkInsert.
            foreach (var reportedDocument in input.ReportedDocuments)
            {
                schedules.AddRange(input.UsersId.Select(userId =>
                            new OrtProgrammingObject
                            {
                                Programming = string.Empty,
                                IdProgramming = input.ProgrammingId,
                                FromDh = reportedDocument.TechnicalReport.FromDh,
                                Duration = reportedDocument.TechnicalReport.Duration,
                                IdTypeProgramming = 6,
                                IdUser = userId,
                                IdReportTechnical = reportedDocument.TechnicalReport.Id,
                                IdDocument = reportedDocument.Document.Id,
                                IdCatalogActivity = catalogActivity.Id,
                            }
                        ));
            }

            // Replaced by the list the repository returns, which is what the caller receives.
            schedules = await BulkInsert(schedules);

            return schedules;
        }

        public async Task<OrtProgrammingObject> Insert(OrtProgrammingObject input)
        {
            var model = await _dataBaseRepository.Insert<OrtProgrammingObject>("programming", input);
            return model;
        }

        public async Task<List<OrtProgrammingObject>> BulkInsert(List<OrtProgrammingObject> input)
        {
            var Insertmodels = await _dataBaseRepository.BulkInsert<List<OrtProgrammingObject>>("programming", input);
            return Insertmodels;
        }

        public async Task GenerateScheduleByWorkorders(GenerateScheduleByWorkordersRequest request)
        {
            // AutoMapper converts the endpoint request into the database request type. It is then
            // posted to the configured GenerateProgrammingByWorkOrders endpoint, with Created
            // passed as the status code argument. Nothing is returned to the caller.
            await _dataBaseRepository.Post(_cydevexDataBaseOptions.GenerateProgrammingByWorkOrders, Transverse.Models.Response.BaseApi.ResponseCode.StatusCodeEnum.Created, _mapper.Map<Transverse.Models.Endpoints.DataBase.Programming.GenerateByWorkordersRequest>(request));
        }
    }
}
