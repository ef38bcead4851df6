/*
 * Contract behind the controller's three actions: inserting notifications, listing them, and
 * executing an action from a request.
 */
using CYDEVEX.Transverse.Models.Endpoints.Messenger.Notification;

namespace CYDEVEX.Messenger.Services.Interfaces;

public interface INotificationService
{
    Task Insert(InsertRequest input);
    Task<GetAllMyNotificationesResponse> GetAllMyNotificationes();
    Task<ExecuteActionResponse> ExecuteAction(ExecuteActionRequest request);
}
