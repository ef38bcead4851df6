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
}
