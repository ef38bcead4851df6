using CYDEVEX.Gateway.Utility.Extensions;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Gateway.Utility.Handlers
{
    /// <summary>
    /// Passes a request on only when the named header holds a value; otherwise the request is
    /// refused as Unauthorized.
    /// </summary>
    public abstract class RequiredHeaderOcelotHandler(string headerName) : DelegatingHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!request.Headers.TryGetValue(headerName, out string value) || string.IsNullOrWhiteSpace(value))
                throw new ApiException(StatusCodeEnum.Unauthorized);

            return base.SendAsync(request, cancellationToken);
        }
    }
}
