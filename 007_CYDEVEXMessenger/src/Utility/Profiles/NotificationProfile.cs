using AutoMapper;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Messenger.Utility.Profiles
{
    public class NotificationProfile : Profile
    {
        public NotificationProfile()
        {
            //CREATE MAP
            _ = CreateMap<ViewGenNotificationObject, GenNotificationObject>()
                .ForMember(dest => dest.Title, act => act.MapFrom(x => x.Title))
                .ForMember(dest => dest.Message, act => act.MapFrom(x => x.Message))
                .ForMember(dest => dest.Status, act => act.MapFrom(x => 1))
                .ForMember(dest => dest.CreatedAt, act => act.MapFrom(x => DateTime.Now))
                .ForMember(dest => dest.IdCategoryNotification, act => act.MapFrom(x => x.IdCategoryNotification))
                .ForMember(dest => dest.IdTypeNotification, act => act.MapFrom(x => x.IdTypeNotification))
                .ForMember(dest => dest.IdUserDestination, act => act.MapFrom(x => x.IdUserDestination));
        }
    }
}
