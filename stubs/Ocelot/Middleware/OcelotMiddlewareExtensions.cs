// Stand-in for Ocelot (not served by the package registry): only the members the gateway calls.
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Ocelot.DependencyInjection;

namespace Ocelot.Middleware;

public static class OcelotMiddlewareExtensions
{
    private static readonly string[] NotForwarded = ["Host", "Transfer-Encoding"];

    /// <summary>
    /// Routes each request whose path and method match a route of the "Routes" section: its method,
    /// path, query, headers and body go to the downstream host through the route's delegating
    /// handlers, and the downstream answer (status, headers, body) is handed back as it is. A request
    /// no route matches goes on to the next middleware; an exception from a handler or from the
    /// downstream call goes up to the application's exception handler.
    /// </summary>
    public static Task<IApplicationBuilder> UseOcelot(this IApplicationBuilder app)
    {
        var routes = app.ApplicationServices.GetRequiredService<IConfiguration>().GetSection("Routes").Get<List<Route>>() ?? new();
        var handlerTypes = app.ApplicationServices.GetRequiredService<DelegatingHandlerTypes>();
        var unknown = routes.SelectMany(r => r.DelegatingHandlers).Where(name => handlerTypes.All(h => h.Type.Name != name)).ToList();
        if (unknown.Count > 0)
            throw new InvalidOperationException($"ocelot.json names delegating handlers that are not added: {string.Join(", ", unknown)}");

        var downstream = new SocketsHttpHandler { UseCookies = false, AllowAutoRedirect = false };

        app.Use(async (context, next) =>
        {
            var (route, values) = routes
                .Select(r => (Route: r, Values: r.Match(context.Request.Method, context.Request.Path.Value ?? string.Empty)))
                .FirstOrDefault(m => m.Values is not null);
            if (route is null)
            {
                await next();
                return;
            }

            using var request = new HttpRequestMessage(new HttpMethod(context.Request.Method),
                route.DownstreamUrl(values!) + context.Request.QueryString);
            if (context.Request.ContentLength > 0 || context.Request.Headers.TransferEncoding.Count > 0)
            {
                using var body = new MemoryStream();
                await context.Request.Body.CopyToAsync(body, context.RequestAborted);
                request.Content = new ByteArrayContent(body.ToArray());
            }
            foreach (var header in context.Request.Headers.Where(h => !NotForwarded.Contains(h.Key, StringComparer.OrdinalIgnoreCase)))
            {
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value.ToArray()))
                    request.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value.ToArray());
            }

            // The handlers are made for this request only; the innermost sends to the downstream host.
            HttpMessageHandler handler = downstream;
            foreach (var (type, _) in handlerTypes.Where(h => h.Global || route.DelegatingHandlers.Contains(h.Type.Name)).Reverse())
            {
                var delegatingHandler = (DelegatingHandler)ActivatorUtilities.CreateInstance(context.RequestServices, type);
                delegatingHandler.InnerHandler = handler;
                handler = delegatingHandler;
            }

            using var invoker = new HttpMessageInvoker(handler, disposeHandler: false);
            using var response = await invoker.SendAsync(request, context.RequestAborted);
            context.Response.StatusCode = (int)response.StatusCode;
            foreach (var header in response.Headers.Concat(response.Content.Headers).Where(h => !NotForwarded.Contains(h.Key, StringComparer.OrdinalIgnoreCase)))
                context.Response.Headers[header.Key] = header.Value.ToArray();
            await response.Content.CopyToAsync(context.Response.Body, context.RequestAborted);
        });

        return Task.FromResult(app);
    }
}
