using System.Security.Claims;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Constants.Authentication;
using CYDEVEX.Transverse.DataBase.Repositories.Devices;
using CYDEVEX.Transverse.DataBase.Repositories.Notifications;
using CYDEVEX.Transverse.DataBase.Repositories.Users;

namespace CYDEVEX.Messenger.Utility;

public class Global : BaseGlobal
{
    /// <summary>
    /// Object keys and values allow any per-request data to be stored here.
    /// </summary>
    private readonly IDictionary<object, object> _items;
}
