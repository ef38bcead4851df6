/*
 * Turns a submitted form into saved technical reports and links them to work order documents.
 * GenerateTechnicalReport starts four tasks at once: inserting the main and component forms,
 * loading the parent work order, loading the programming record and loading the destination state.
 * It then clones the parent work order once per component equipment and schedules each
 * report/document pair. Installing items and recording suggested items run in parallel with the
 * scheduling, and the parent's state changes only after all three finish. Insert, Update and
 * BulkUpdate write report rows to the "report-technical" entity through the database repository
 * inherited from the base class.
 */
#region

using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Models.Document;
using CYDEVEX.Core.Models.ReportTechnical;
using CYDEVEX.Core.Models.Schedule;
using CYDEVEX.Core.Models.TechnicalReport;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.BLL.Documents.Interfaces;
using CYDEVEX.Core.Services.BLL.Schedule.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Doc = CYDEVEX.Core.Models.Document.Workorder;
using IReportTechnicalService = CYDEVEX.Core.Services.BLL.Schedule.Interfaces.IReportTechnicalService;
using IDocumentWorkorderService = CYDEVEX.Core.Services.BLL.Documents.Interfaces.IDocumentWorkorderService;
#endregion

namespace CYDEVEX.Core.Services.BLL.Schedule.Implementations;

public class ReportTechnicalService : DAL.Implementations.ReportTechnicalService, IReportTechnicalService
{
    private readonly ILogger<ReportTechnicalService> _logger;
    private readonly CustomDataRepository _customDataRepository;
    private readonly IDocumentWorkorderService _documentWorkorderService;
    private readonly IScheduleService _scheduleService;


    public ReportTechnicalService(ILogger<ReportTechnicalService> logger,
        IMapper mapper,
        CustomDataRepository customDataRepository,
        DataBaseRepository dataBaseRepository,
        IScheduleService scheduleService, IOptions<ProjectSettings> projectSettingsOptions,
        IDocumentFactoryService documentFactoryService) : base(logger, mapper, dataBaseRepository, projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _customDataRepository = customDataRepository ?? throw new ArgumentNullException(nameof(customDataRepository));
        _scheduleService = scheduleService ?? throw new ArgumentException(nameof(scheduleService));
        // Throws when the factory is null, and also when CreateDocumentWorkorder returns null,
        // because both make the left side of ?? null.
        _documentWorkorderService = documentFactoryService?.CreateDocumentWorkorder() ?? throw new ArgumentNullException(nameof(documentFactoryService));
    }

    public async Task<GenerateTechnicalReportResponse> GenerateTechnicalReport(GenerateTechnicalReportRequest request)
    {
        var technicalReportsTask = CreateTechnicalReportByForm(request.Form);
        var documentWorkorderTask = _documentWorkorderService.GetById(request.IdDocumentWorkorder);
        // A null IdProgramming becomes 0 here and again when the schedules are added.
        var programmingTask = _scheduleService.GetById(request.IdProgramming.GetValueOrDefault(), true);
        var stateTypeDocumentTask = _documentWorkorderService.GetStateTypeDocument().GetById(request.IdStateTypeDocumentDestination, true);
        // If any of the four tasks faults, WhenAll rethrows before the state check below.
        await Task.WhenAll(technicalReportsTask, documentWorkorderTask, programmingTask, stateTypeDocumentTask);

        var technicalReports = technicalReportsTask.Result;
        var mainTechnicalReport = technicalReports.MainTechnicalReport;
        // The check runs after the forms have already been inserted by
        // CreateTechnicalReportByForm.
        if (stateTypeDocumentTask.Result is null)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound, nameof(request.IdStateTypeDocumentDestination));

        // Child documents come back paired with their component reports. The main report is then
        // paired with the parent document, so N components give N+1 entries to schedule.
        var documentsByReport = await CreateDocumentsWorkorderByTechnicalReport(documentWorkorderTask.Result, technicalReports);
        documentsByReport.Add(new ReportedDocument
        {
            TechnicalReport = mainTechnicalReport,
            Document = documentWorkorderTask.Result
        });

        var addScheduleTask = _scheduleService.AddTechnicalReportsSchedules(
            new AddTechnicalReportsSchedules.Input
            {
                ReportedDocuments = documentsByReport,
                ProgrammingId = request.IdProgramming.GetValueOrDefault(),
                UsersId = request.IdsUser
            }
        );

        var installItemsTask = _documentWorkorderService.InstallItems(new Doc.InstallItems.Input
        {
            DocumentWorkorder = documentWorkorderTask.Result,
            IdEquipment = documentWorkorderTask.Result.IdEquipment,
            IdSubtypeDocumentDispatch = request.InstallItems?.IdSubtypeDocument ?? 0,
            IdTechnicalReport = mainTechnicalReport.Id,
            Items = _mapper.Map<List<Doc.InstallItems.Item>>(request.InstallItems?.Items)
        });

        // Suggested items are attached to the main report's id, not to any component report.
        var addSuggestionsTask = _documentWorkorderService.AddSuggesteds(
            request?.IdDocumentWorkorder ?? 0,
            mainTechnicalReport.Id,
            _mapper.Map<List<SuggestedBySubtypeDocument>>(request?.SuggestedItems)
        );

        await Task.WhenAll(addScheduleTask, installItemsTask, addSuggestionsTask);
        // Runs only after scheduling, installing and suggestions all complete, so a failure in any
        // of them leaves the parent's state unchanged.
        await _documentWorkorderService.ChangeStatus(new ChangeStatus.Input
        {
            IdDocument = documentWorkorderTask.Result.Id,
            IdStateTypeDocument = request.IdStateTypeDocumentDestination
        });

        return new GenerateTechnicalReportResponse
        {
            Id = mainTechnicalReport.Id
        };
    }

    public async Task<OrtReportTechnicalObject> Insert(OrtReportTechnicalObject input)
    {
        var response = await _dataBaseRepository.Insert<OrtReportTechnicalObject>(entity: "report-technical", content: input);
        return response;
    }

    public async Task<bool> Update(OrtReportTechnicalObject input)
    {
        var response = await _dataBaseRepository.Update(entity: "report-technical", content: input);
        return response;
    }

    public async Task<bool> BulkUpdate(List<OrtReportTechnicalObject> input)
    {
        // Updates run concurrently and their bool results are ignored, so the method returns true
        // unless one of them throws.
        await Task.WhenAll(input.Select(Update));
        return true;
    }

    private async Task<TechnicalReportByForm> CreateTechnicalReportByForm(FormGTRR form)
    {
        var technicalReportFormTask = _customDataRepository.Insert(form.Main.Form);
        // Each component insert is kept together with its equipment id. A null Components
        // collection gives an empty list, so only the main form is inserted.
        var reportFormsTask = form.Components?.Select(component => (Insert: _customDataRepository.Insert(component.Form), component.IdEquipment)).ToList() ?? [];

        await Task.WhenAll(reportFormsTask.Select(x => x.Insert));
        await technicalReportFormTask;

        // The main report is tagged with equipment 0. For example, main id 10 and components (11,
        // equipment 5) and (12, equipment 7) give [(10,0),(11,5),(12,7)].
        List<(int IdObject, int IdEquipment)> reports =
        [
            (technicalReportFormTask.Result.IdObject, 0),
            ..reportFormsTask.Select(x => (x.Insert.Result.IdObject, x.IdEquipment))
        ];

        // Reloads the full report rows for every inserted id.
        List<OrtReportTechnicalObject> technicalReports = await GetSetByIds(reports.Select(x => x.IdObject).ToList());

        // First throws if the main id is not among the reloaded rows.
        OrtReportTechnicalObject mainTechnicalReport = technicalReports.First(x => x.Id == technicalReportFormTask.Result.IdObject);
        // Removes the main report, so the remaining list holds only component reports.
        technicalReports = [.. technicalReports.Where(x => x.Id != mainTechnicalReport.Id)];

        // Every component report takes Duration and FromDh from the main report before being
        // saved.
        Parallel.ForEach(technicalReports, report =>
        {
            report.Duration = mainTechnicalReport.Duration;
            report.FromDh = mainTechnicalReport.FromDh;
        });

        await BulkUpdate(technicalReports.Where(x => x != mainTechnicalReport).ToList());

        var response = new TechnicalReportByForm
        {
            MainTechnicalReport = mainTechnicalReport, CatalogEquipmentReports = []
        };

        // Each component report finds its equipment id through the id pairs. In the example above,
        // report 12 maps to equipment 7.
        response.CatalogEquipmentReports = [.. technicalReports.Select(report => new TechnicalReportByForm.TechicalReport
        {
            TechnicalReport = report,
            IdEquipment = reports.First(x => x.IdObject == report.Id).IdEquipment
        })];

        return response;
    }

    private async Task<List<ReportedDocument>> CreateDocumentsWorkorderByTechnicalReport(ViewDocDocumentWorkorderFullObject parentDocument, TechnicalReportByForm technicalReports)
    {
        // Looks up the state for code "CER" within the parent document's subtype; each cloned
        // document starts in that state.
        var stateTypeDocument = await _documentWorkorderService.GetStateTypeDocument()
                .GetByCodeAndSubtypeDocument("CER", parentDocument.IdSubtypeDocument);
        var documentsWorkorder = new List<ViewDocDocumentWorkorderFullObject>();
        // Clones are built in parallel, so the lock guards the shared list. The order of the list
        // is therefore not fixed.
        technicalReports.CatalogEquipmentReports.AsParallel().ForAll(technicalReport =>
        {
            var doc = _mapper.Map<ViewDocDocumentWorkorderFullObject>(parentDocument);
            // Prefix and DocumentNumber are cleared on each clone, and IdDocument links it back to
            // the parent.
            doc.Prefix = string.Empty;
            doc.DocumentNumber = 0;
            doc.IdDocument = parentDocument.Id;
            doc.IdEquipment = technicalReport.IdEquipment;
            doc.IdStateTypeDocument = stateTypeDocument.Id;
            lock (documentsWorkorder)
                documentsWorkorder.Add(doc);
        });

        // The list is replaced by the documents BulkInsert returns, which are the ones paired
        // below.
        documentsWorkorder = await _documentWorkorderService.BulkInsert(documentsWorkorder);

        var reportedDocuments = new List<ReportedDocument>();
        // Documents are matched to reports by equipment id. If two components share an equipment,
        // First gives both documents the first matching report.
        reportedDocuments.AddRange(documentsWorkorder.Select(document => new ReportedDocument
        {
            TechnicalReport = technicalReports.CatalogEquipmentReports.First(rp => rp.IdEquipment == document.IdEquipment).TechnicalReport,
            Document = document
        }));

        return reportedDocuments;
    }
}
