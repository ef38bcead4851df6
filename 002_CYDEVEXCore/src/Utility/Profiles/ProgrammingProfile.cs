/*
 * Registers AutoMapper maps that turn Core programming requests into their DataBase counterparts,
 * and one DataBase inbox result into the Core schedule model. Most maps match members by name. Two
 * maps spell out members, and one of them changes a member's form.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Core.Programming;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

namespace CYDEVEX.Core.Utility.Profiles
{
    public class ProgrammingProfile : Profile
    {
        public ProgrammingProfile()
        {
            CreateMap<GenerateScheduleByWorkordersRequest, GenerateByWorkordersRequest>();
            // Both ends share the class name GetInboxServicesRequest, so each side is written with
            // its full namespace to pick the right direction.
            CreateMap<Transverse.Models.Endpoints.Core.Programming.GetInboxServicesRequest, Transverse.Models.Endpoints.DataBase.Programming.GetInboxServicesRequest>();
            CreateMap<Transverse.Models.Endpoints.DataBase.Programming.InboxServiceGISR, Transverse.Models.Endpoints.Core.Schedule.InboxServiceGISR>();
            // The explicit ForMember lines copy IdForm, Date and IdTypeProgramming. Any other
            // destination members still map by matching names.
            CreateMap<ScheduleUsersRequest, GenerateUsersScheduleRequest>()
                .ForMember(d => d.IdForm, s => { s.MapFrom(src => src.IdForm); })
                .ForMember(d => d.Date, s => { s.MapFrom(src => src.Date); })
                .ForMember(d => d.IdTypeProgramming, s => { s.MapFrom(src => src.IdTypeProgramming); });
            // Six members copy straight across. IdsUsers is joined into a single comma-separated
            // string, so users 3, 8 and 12 become "3,8,12" in ScheduleGUSR.
            CreateMap<ScheduleSUR, ScheduleGUSR>()
                .ForMember(d => d.IdObject, s => { s.MapFrom(src => src.IdObject); })
                .ForMember(d => d.DurationInMinutes, s => { s.MapFrom(src => src.DurationInMinutes); })
                .ForMember(d => d.WorkingDay, s => { s.MapFrom(src => src.WorkingDay); })
                .ForMember(d => d.StartTime, s => { s.MapFrom(src => src.StartTime); })
                .ForMember(d => d.EndTime, s => { s.MapFrom(src => src.EndTime); })
                .ForMember(d => d.BussinessDay, s => { s.MapFrom(src => src.BussinessDay); })
                .ForMember(d => d.IdsUsers, s => { s.MapFrom(src => string.Join(",", src.IdsUsers)); });
            // Maps the Core UpdateScheduleRequest onto the DataBase class of the same name, member
            // by member by name.
            CreateMap<Transverse.Models.Endpoints.Core.Programming.UpdateScheduleRequest, Transverse.Models.Endpoints.DataBase.Programming.UpdateScheduleRequest>();
        }
    }
}
