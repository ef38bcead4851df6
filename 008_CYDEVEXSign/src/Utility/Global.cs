using CYDEVEX.Transverse.Abstracts;
using Microsoft.AspNetCore.Http;
namespace CYDEVEX.Sign.Utility;

/// <summary>
/// Adds nothing to BaseGlobal beyond the private _items dictionary.
/// </summary>
public class Global : BaseGlobal
{
    private readonly IDictionary<object, object> _items;

    /// <summary>
    /// Reads the caller set on the request's items by PrivateIdentifierFilter.
    /// </summary>
    public Global(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor.HttpContext!.Items)
    {
    }
}
