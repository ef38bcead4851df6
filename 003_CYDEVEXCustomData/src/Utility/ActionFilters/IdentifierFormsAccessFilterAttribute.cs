using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Filters;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Authentication;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.CustomData.Utility.ActionFilters
{
    /// <summary>
    /// Checks the bearer token and the caller's permission for the control (create, update,
    /// delete) on the form with the Authentication service, then puts the caller into the request's
    /// items like the identifier filters. It runs as a resource filter, before the controller is
    /// built, so the form is the route's id or the idForm of the JSON body.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class IdentifierFormsAccessFilterAttribute(string control) : Attribute, IAsyncResourceFilter
    {
        public async Task OnResourceExecutionAsync(ResourceExecutingContext context, ResourceExecutionDelegate next)
        {
            var httpContext = context.HttpContext;
            string token = httpContext.Request.Headers.Authorization.ToString();
            if (string.IsNullOrWhiteSpace(token))
                throw new ApiException(StatusCodeEnum.Unauthorized);

            var authenticationHelper = httpContext.RequestServices.GetRequiredService<AuthenticationHelper>();
            var caller = await authenticationHelper.ValidateBearerTokenIntegrityAndAccessForm(
                new ValidateBearerTokenIntegrityAndAccessForm.Input { BearerToken = token, IdForm = await GetIdForm(httpContext), Control = control });
            if (caller is null || !caller.HasAccess)
                throw new ApiException(StatusCodeEnum.Unauthorized);

            httpContext.Items["IdUser"] = caller.IdUser;
            httpContext.Items["IdProfile"] = caller.IdProfile;
            httpContext.Items["Eid"] = caller.Eid;
            httpContext.Items["Uid"] = caller.Uid;
            httpContext.Items["Token"] = token;
            httpContext.Items["App"] = caller.App;

            await next();
        }

        /// <summary>
        /// The body is rewound afterwards, so the action still binds it; a body that is no JSON
        /// object gives 0.
        /// </summary>
        private static async Task<int> GetIdForm(HttpContext httpContext)
        {
            if (int.TryParse(httpContext.GetRouteValue("id")?.ToString(), out int id))
                return id;

            httpContext.Request.EnableBuffering();
            try
            {
                var body = await JsonNode.ParseAsync(httpContext.Request.Body, new JsonNodeOptions { PropertyNameCaseInsensitive = true });
                return body?["idForm"]?.TryGetValue(out int idForm) == true ? idForm : 0;
            }
            catch (Exception ex) when (ex is JsonException or InvalidOperationException)
            {
                return 0;
            }
            finally
            {
                httpContext.Request.Body.Position = 0;
            }
        }
    }
}
