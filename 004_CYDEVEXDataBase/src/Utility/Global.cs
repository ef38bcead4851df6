using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Helpers;
using System.Collections;

namespace CYDEVEX.DataBase.Utility;

public class Global : BaseGlobal
{
    /// <summary>
    /// Holds values keyed by any object: the request items the base class also reads.
    /// </summary>
    private readonly IDictionary<object, object> _items;

    /// <summary>
    /// Built on the current request's items, where the identifier filters put who is calling.
    /// </summary>
    public Global(IHttpContextAccessor httpContextAccessor) : this(httpContextAccessor.HttpContext!.Items) { }

    private Global(IDictionary<object, object> items) : base(items) => _items = items;
}
