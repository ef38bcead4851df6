/*
 * Defines the AutoMapper maps between the request models, the stored notification shape, the shape
 * that carries actions and the user-facing list models. NotificationService relies on these rules
 * when inserting, when copying notifications before attaching actions, and when building nested
 * response objects.
 */
using AutoMapper;
using CYDEVEX.Messenger.Models.Objects;
using CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Messenger.Utility.Profiles
{
    /// <summary>
    /// The user-facing map builds nested type and user objects from the flattened view fields and
    /// starts each type with an empty action list, which NotificationService then replaces.
    /// </summary>
    public class NotificationProfile : Profile
    {
        /// <summary>
        /// Active and DateCreation are fixed by the map itself, as true and the local current time,
        /// so whatever a caller sends for them is ignored on insert.
        /// </summary>
        public NotificationProfile()
        {
            //CREATE MAP
            _ = CreateMap<ViewGenNotificationObject, GenNotificationObject>()
                .ForMember(dest => dest.Notification, act => act.MapFrom(x => x.Notification))
                .ForMember(dest => dest.Active, act => act.MapFrom(x => true))
                .ForMember(dest => dest.DateCreation, act => act.MapFrom(x => DateTime.Now))
                .ForMember(dest => dest.IdTypeNotification, act => act.MapFrom(x => x.IdTypeNotification))
                .ForMember(dest => dest.IdUserDestination, act => act.MapFrom(x => x.IdUserDestination));
            // IncludeBase reuses the member rules of the map above, so the copies made for
            // attaching actions get the same Active and DateCreation values.
            _ = CreateMap<ViewGenNotificationObject, GenNotificationWithActionsObject>()
                .IncludeBase<ViewGenNotificationObject, GenNotificationObject>();
            // The request's Description becomes the notification text; the other members map by
            // matching names.
            _ = CreateMap<InsertRequest, ViewGenNotificationObject>()
                .ForMember(dest => dest.Notification, act => act.MapFrom(x => x.Description));

            //NOTIFICATIONS AS THE USER READS THEM
            _ = CreateMap<ViewGenNotificationObject, NotificationGAMNR>()
                .ForMember(dest => dest.TypeNotification, act => act.MapFrom(x => new TypeNotificationGAMNR
                {
                    Id = x.IdTypeNotification,
                    Code = x.GenTypeNotificationTypeNotificationCode,
                    TypeNotification = x.GenTypeNotificationTypeNotification,
                    ActionesNotification = new List<ActionNotificationGAMNR>()
                }))
                .ForMember(dest => dest.UserOrigin, act => act.MapFrom(x => new UserNotificationGAMNR
                {
                    Id = x.IdUserOrigin,
                    Code = x.SegUserOriginUserCode,
                    User = x.SegUserOriginUser,
                    Name = x.SegUserOriginName,
                    Email = x.SegUserOriginEmail,
                    IdProfile = x.SegUserOriginIdProfile
                }))
                .ForMember(dest => dest.UserDestination, act => act.MapFrom(x => new UserNotificationGAMNR
                {
                    Id = x.IdUserDestination,
                    Code = x.SegUserDestinationUserCode,
                    User = x.SegUserDestinationUser,
                    Name = x.SegUserDestinationName,
                    Email = x.SegUserDestinationEmail,
                    IdProfile = x.SegUserDestinationIdProfile
                }));
            // Actions map by matching member names; the service applies this map to lists to fill
            // ActionesNotification.
            _ = CreateMap<GenActionNotificationObject, ActionNotificationGAMNR>();
        }
    }
}
