using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

namespace CYDEVEX.Core.Utility.Profiles;

/// <summary>
/// Maps the schedule requests to the DataBase service's programming requests.
/// </summary>
public class ScheduleProfile : Profile
{
    public ScheduleProfile()
    {
        CreateMap<GenerateScheduleByWorkordersRequest, GenerateByWorkordersRequest>();
    }
}
