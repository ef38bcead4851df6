/*
 * Schedule contract built on the data-layer programming contract: it adds schedules from technical
 * reports, single and bulk programming inserts, schedule generation from work orders, and an inbox
 * services query.
 */
using static CYDEVEX.Core.Models.Schedule.AddTechnicalReportsSchedules;
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Schedule.Interfaces;

public interface IScheduleService : DAL.Interfaces.IProgrammingService
{
    /// <summary>
    /// Input is the nested type brought in from AddTechnicalReportsSchedules by the static using.
    /// </summary>
    Task<List<OrtProgrammingObject>> AddTechnicalReportsSchedules(Input input);
    Task<OrtProgrammingObject> Insert(OrtProgrammingObject input);
    Task<List<OrtProgrammingObject>> BulkInsert(List<OrtProgrammingObject> input);

    Task GenerateScheduleByWorkorders(GenerateScheduleByWorkordersRequest request);
    Task<GetInboxServicesResponse> GetInboxServices();
    
    }
