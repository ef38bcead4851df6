/*
 * Implements the notification use cases on top of NotificationRepository and ExternalRepository.
 * Inserts map a request through AutoMapper into the stored shape before the repository posts it.
 * Listing a user's notifications copies them into a shape that can hold actions, fetches the
 * actions of their types in one batched query, and zips the actions back onto the user-facing
 * models. Executing actions batch-loads the named notifications and actions, checks ownership and
 * that each action matches the notification's type, then calls each action's endpoint in turn and
 * reports one message per requested item.
 */
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Models.Methods.ExternalRepository;
using CYDEVEX.Messenger.Models.Objects;
using CYDEVEX.Messenger.Repository;
using CYDEVEX.Messenger.Services.Interfaces;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Messenger.Utility.ExtensionsMethods;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Net.Http;

namespace CYDEVEX.Messenger.Services.Implementations
{
    /// <summary>
    /// The _mapper, _global and BuildResponse members used below come from BaseService, which
    /// receives the logger, mapper, settings and Global.
    /// </summary>
    public class NotificationService : BaseService, INotificationService
    {
        private readonly NotificationRepository _notificationRepository;
        private readonly ExternalRepository _externalRepository;
        public NotificationService(ILogger<NotificationService> logger, IMapper mapper,
                            IOptions<ProjectSettings> projectSettingsOptions,
                            Global global,
                            ExternalRepository externalRepository,
                            NotificationRepository notificationRepository) : base(logger, mapper, projectSettingsOptions, global)
        {
            _notificationRepository = notificationRepository
                    ?? throw new ArgumentNullException(nameof(notificationRepository));
            _externalRepository = externalRepository
                    ?? throw new ArgumentNullException(nameof(externalRepository));
        }

        /// <summary>
        /// Inserta la notificación pedida
        /// </summary>
        public async Task Insert(InsertRequest input) =>
            await Insert(_mapper.Map<ViewGenNotificationObject>(input));

        /// <summary>
        /// Obtiene las notificaciones del usuario de la petición, con sus acciones; ninguna da una lista vacía
        /// </summary>
        public async Task<GetAllMyNotificationesResponse> GetAllMyNotificationes()
        {
            // The caller's own id from Global is used, so this method only lists notifications
            // addressed to the requesting user.
            var response = await GetAllNotificationByIdUserDestination(_global.IdUser);

            // When the user has no notifications, the response holds a message string instead of a
            // list, so the as-casts yield null and an empty list is returned.
            return new GetAllMyNotificationesResponse
            {
                Notifications = (response as BaseApiResponseWithData<object?>)?.Data as List<NotificationGAMNR> ?? new()
            };
        }

        /// <summary>
        /// Ejecuta la acción elegida de cada notificación del usuario llamando al endpoint de la acción
        /// </summary>
        /// <returns>Por notificación, la respuesta del endpoint o por qué no se ejecutó</returns>
        public async Task<ExecuteActionResponse> ExecuteAction(ExecuteActionRequest request)
        {
            // Two batched lookups load every requested notification and action up front, so the
            // loop below makes no database calls.
            var notifications = await _notificationRepository.GetNotificactionesById(request.Notifications.Select(x => x.IdNotification).ToList());
            var actions = await _notificationRepository.GetActionNotificactionById(request.Notifications.Select(x => x.IdActionNotification).ToList());

            var result = new List<NotificationEARP>();
            foreach (var item in request.Notifications)
            {
                // Matching on IdUserDestination as well as Id means another user's notification is
                // reported as not existing instead of being executed.
                var notification = notifications.FirstOrDefault(x => x.Id == item.IdNotification && x.IdUserDestination == _global.IdUser);
                // The action must exist and share the notification's type. For example,
                // notification 10 of type 2 with action 4 of type 3 yields the message that action
                // 4 does not belong to notification 10.
                var action = actions.FirstOrDefault(x => x.Id == item.IdActionNotification);
                string message;

                //VALIDATE THAT THE ACTION IS ONE OF THE NOTIFICATION'S TYPE
                if (notification is null)
                    message = $"La notificación {item.IdNotification} no existe";
                else if (action is null || action.IdTypeNotification != notification.IdTypeNotification)
                    message = $"La acción {item.IdActionNotification} no pertenece a la notificación {item.IdNotification}";
                else
                {
                    // Endpoints are awaited one at a time in request order, sending the
                    // notification's Data string as the body with the action's configured method.
                    var response = await _externalRepository.ExecuteEndpoint(new ExecuteEndpoint.Input
                    {
                        Url = action.SynPointIntegrationUrlConsume,
                        Method = action.SynPointIntegrationMethod,
                        Data = notification.Data
                    });
                    // The endpoint's reply is serialized to JSON as the item's message; if the
                    // response is not the data envelope, the message is empty.
                    message = (response as BaseApiResponseWithData<object?>)?.Data.ToJson() ?? string.Empty;
                }

                // One entry is added per requested item, duplicates included and in request order,
                // whether the action ran or was rejected.
                result.Add(new NotificationEARP { IdNotification = item.IdNotification, Message = message });
            }

            return new ExecuteActionResponse { Notifications = result };
        }


        /// <summary>
        /// Inserta en la tabla de notificaciones
        /// </summary>
        /// <exception cref="ApiException"></exception>
        public async Task<BaseApiResponse> Insert(ViewGenNotificationObject input)
        {

            // The mapping sets Active to true and DateCreation to the local current time
            // regardless of the input, as defined in NotificationProfile.
            GenNotificationObject genNotification = _mapper.Map<GenNotificationObject>(input);

            var response = await _notificationRepository.Insert(genNotification);
            //EXCEPTIONS
            if (response is null)
            {
                // A null Data in the Created envelope is treated as a failed insert and reported
                // as Conflict.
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
                // Having no notifications is not an error here: a NotFound response carries this
                // text as its data, and no action query is made.
                return BuildResponse(StatusCodeEnum.NotFound, $"[NotificationService, GetAllNotificationByIdUserDestination] " +
                    $"El usuario {idUserDestination} no tiene notificaciones");
            }


            //MAPPER NECCESARY
            var notificationTypesToSearch = Map(notifications);

            //BUSCA LOS TIPOS DE NOTIFICACIÓN QUE TIENEN ACCION DE NOTIFICACION ESPECIFICA
            var idsTypeNotificationSpecific = notificationTypesToSearch.OperateIdsTypeNotificationSpecific();
            // Only the distinct type ids of copies still lacking actions are queried, so types 2,
            // 2 and 5 give a single request for "2,5".
            var actionsTypeNotification = await _notificationRepository.GetActionNotificationByTypeNotification(idsTypeNotificationSpecific);

            //VALIDATE ACTIONS NOTIFICATION - UPDATE
            if(actionsTypeNotification is not null && actionsTypeNotification.Count > 0)
            {
                // Each copy receives every fetched action of its own type, so copies of the same
                // type share the same action objects.
                notificationTypesToSearch.ForEach(notification => {
                    notification.GenActionNotifications.AddRange(actionsTypeNotification.Where(n => n.IdTypeNotification == notification.IdTypeNotification).ToList()); 
                });
            }


            //RESULT
            return BuildResponse(StatusCodeEnum.OK, Map(notifications, notificationTypesToSearch));
        }

        /// <summary>
        /// Copia las notificaciones para añadirles sus acciones
        /// </summary>
        private List<GenNotificationWithActionsObject> Map(List<ViewGenNotificationObject> notifications) =>
            _mapper.Map<List<GenNotificationWithActionsObject>>(notifications);

        /// <summary>
        /// Da a cada notificación la forma que lee el usuario, con las acciones halladas para ella
        /// </summary>
        private List<NotificationGAMNR> Map(List<ViewGenNotificationObject> notifications,
                                            List<GenNotificationWithActionsObject> notificationsWithActions) =>
            notifications.Zip(notificationsWithActions, (notification, withActions) =>
            {
                // Zip pairs items by position, which holds because the copies were mapped from
                // this same list in the same order.
                var result = _mapper.Map<NotificationGAMNR>(notification);
                // The base map leaves ActionesNotification empty; here it is replaced with the
                // actions gathered on the paired copy.
                result.TypeNotification.ActionesNotification = _mapper.Map<List<ActionNotificationGAMNR>>(withActions.GenActionNotifications);
                return result;
            }).ToList();


    }
}
