using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Helpers;
using System.Collections;

namespace CYDEVEX.DataBase.Utility;

public class Global : BaseGlobal
{
    /// <summary>
    /// Holds values keyed by any object; it is never assigned in this class.
    /// </summary>
    private readonly IDictionary<object, object> _items;
}
