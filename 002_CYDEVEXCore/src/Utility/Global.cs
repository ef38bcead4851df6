/*
 * Gives the BaseGlobal helpers the current HTTP request's Items dictionary, taken from
 * IHttpContextAccessor when the object is built.
 */
using System.Security.Claims;
using System.Text.Json;
using FluentValidation;
using FluentValidation.Results;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Utility
{
    public class Global : BaseGlobal
    {
        private readonly IDictionary<object, object> _items;

        /// <summary>
        /// Reads and writes the current request's items, where PrivateIdentifierFilter puts the caller.
        /// </summary>
        public Global(IHttpContextAccessor httpContextAccessor) : base(httpContextAccessor.HttpContext!.Items!)
        {
            // Holds the same dictionary given to the base. HttpContext is dereferenced without a
            // null check, so this must be built during a request.
            _items = httpContextAccessor.HttpContext.Items!;
        }
    }
}
