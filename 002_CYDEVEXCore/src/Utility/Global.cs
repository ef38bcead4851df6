using System.Security.Claims;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Contracts;
using CYDEVEX.Transverse.Data;
using CYDEVEX.Transverse.Data.MainDb;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Results;

namespace CYDEVEX.Core.Utility
{
    public class Global : BaseGlobal
    {
        /// <summary>
        /// Keyed by object so any value can serve as a key for the per-request item store this
        /// helper holds.
        /// </summary>
        private readonly IDictionary<object, object> _items;
    }
}
