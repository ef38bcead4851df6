using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using System.Collections.Generic;
using System.Text.Json.Nodes;

namespace CYDEVEX.CustomData.Utility;

public class Global : BaseGlobal
{

    /// <summary>
    /// Keys and values are untyped objects, so readers must cast what they take out.
    /// </summary>
    private readonly IDictionary<object, object> _items;

    /// <summary>
    /// Reads and writes the current request's items, where the identifier filters put the caller.
    /// </summary>
    public Global(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor.HttpContext!.Items!)
    {
        _items = httpContextAccessor.HttpContext.Items!;
    }
}
