/*
 * Part of the Global class, adding a private dictionary of items keyed by object.
 */
using System.Security.Claims;
using CYDEVEX.Transverse.Abstracts;

namespace CYDEVEX.Messenger.Utility;

public partial class Global : BaseGlobal
{
    private readonly IDictionary<object, object> _items;
}
