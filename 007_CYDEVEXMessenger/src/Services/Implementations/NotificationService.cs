using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Models.Methods.ExternalRepository;
using CYDEVEX.Messenger.Repository;
using CYDEVEX.Messenger.Services.Interfaces;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Messenger.Utility.ExtensionsMethods;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Net.Http;

namespace CYDEVEX.Messenger.Services.Implementations
{
    public class NotificationService : BaseService, INotificationService
    {
        private readonly NotificationRepository _notificationRepository;
        public NotificationService(ILogger<NotificationService> logger, IMapper mapper,
                            IOptions<ProjectSettings> projectSettingsOptions,
                            Global global,
                            NotificationRepository notificationRepository) : base(logger, mapper, projectSettingsOptions, global)
        {
            _notificationRepository = notificationRepository
                    ?? throw new ArgumentNullException(nameof(notificationRepository));
        }


        /// <summary>
        /// Inserta en la tabla de notificaciones
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<BaseApiResponse> Insert(ViewGenNotificationObject input)
        {

            GenNotificationObject genNotification = _mapper.Map<GenNotificationObject>(input);

            var response = await _notificationRepository.Insert(genNotification);
            //EXCEPTIONS
            if (response is null)
            {
                throw new ApiException(StatusCodeEnum.Conflict, "No se pudo insertar la notificación");
            }

            //RESULT
            return BuildResponse(StatusCodeEnum.OK, response);
        }


        /// <summary>
        /// Obtiene todas las notificaciones de un usuario
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<BaseApiResponse> GetAllNotificationByIdUserDestination(int idUserDestination)
        {

            //GET NOTIFICATIONS BY ID USER DESTINATION
            var notifications = await _notificationRepository.GetAllNotificationByIdUserDestination(idUserDestination);

            //VALIDATE IF HAS NOTIFICATIONS
            if (notifications is null || notifications.Count == 0)
            {
                return BuildResponse(StatusCodeEnum.NotFound, $"[NotificationService, GetAllNotificationByIdUserDestination] " +
                    $"El usuario {idUserDestination} no tiene notificaciones");
            }


            //MAPPER NECCESARY
            var notificationTypesToSearch = Map(notifications);

            //BUSCA LOS TIPOS DE NOTIFICACIÓN QUE TIENEN ACCION DE NOTIFICACION ESPECIFICA
            var idsTypeNotificationSpecific = notificationTypesToSearch.OperateIdsTypeNotificationSpecific();
            var actionsTypeNotification = await _notificationRepository.GetActionNotificationByTypeNotification(idsTypeNotificationSpecific);

            //VALIDATE ACTIONS NOTIFICATION - UPDATE
            if(actionsTypeNotification is not null && actionsTypeNotification.Count > 0)
            {
                notificationTypesToSearch.ForEach(notification => {
                    notification.GenActionNotifications.AddRange(actionsTypeNotification.Where(n => n.IdTypeNotification == notification.IdTypeNotification).ToList()); 
                });
            }


            //RESULT
            return BuildResponse(StatusCodeEnum.OK, notifications);
        }


    }
}
