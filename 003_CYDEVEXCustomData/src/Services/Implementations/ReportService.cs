/*
 * Serves report definitions and report data. One method maps the repository's report to
 * RepReportDTO. GetDataReport loads the report's data origins and fetches each origin's data for
 * one object in parallel, returning one JSON dataset per origin.
 */
using AutoMapper;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.Extensions;
using System.Text.Json;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Report;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Services.Implementations;

public class ReportService : IReportService {
  #region Attritbutes

  private readonly ILogger<ReportService> _logger;
  private readonly IMapper _mapper;
  private readonly ReportRepository _reportRepository;

  #endregion
  #region Constructor

  public ReportService(
    ILogger<ReportService> logger,
    IMapper mapper,
    ReportRepository reportRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _reportRepository = reportRepository ?? throw new ArgumentNullException(nameof(reportRepository));
  }

  #endregion
  #region Methods

  public async Task<RepReportDTO> GetReportByIdFuctionalityAndIdObject(int idFunctionality, int idObject)
  {
    var report = await _reportRepository.GetByIdFuctionalityAndIdObject(idFunctionality, idObject);

    return _mapper.Map<RepReportDTO>(report);
  }

  public async Task<GetDataReportResponse> GetDataReport(int id, int idObject)
  {
    var originsReport = await _reportRepository.GetAllOriginsData(id);

    var datasets = new DataSetGDRR[originsReport.Count];

    var tasks = new List<Task>();

    for (int i = 0; i < datasets.Length; i++)
    {
        // The loop variable is copied so each task captures its own index, not the value i holds
        // when the task actually runs.
        int index = i;
        tasks.Add(Task.Run(async () =>
        {
            var dataFromOrigin = await _reportRepository.GetDataFromOriginData(originsReport[index].Id, idObject);

            // Each task writes only its own array slot, so no lock is needed and the origin list's
            // order is kept; the third origin lands at index 2 with Order 2. Blank JSON becomes an
            // empty array.
            datasets[index] = new DataSetGDRR
            {
                Order = index,
                Data = string.IsNullOrWhiteSpace(dataFromOrigin.Json)
                    ? new System.Text.Json.Nodes.JsonArray()
                    : dataFromOrigin.Json.ToJsonArray()
            };
        }));
    }

    // If any fetch fails, WhenAll throws once all tasks have finished. With zero origins it
    // completes at once and DataSets is empty.
    await Task.WhenAll(tasks);

    return new GetDataReportResponse
    {
        DataSets = datasets.ToList()
    };
  }

  #endregion
}
