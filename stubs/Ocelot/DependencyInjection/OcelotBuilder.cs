// Stand-in for Ocelot (not served by the package registry): only the members the gateway calls.
using Microsoft.Extensions.DependencyInjection;

namespace Ocelot.DependencyInjection;

/// <summary>
/// Registers the router's services and keeps the delegating handlers in the order they are added,
/// which is the order in which they wrap the downstream call.
/// </summary>
public class OcelotBuilder
{
    private readonly DelegatingHandlerTypes _handlers;

    internal OcelotBuilder(IServiceCollection services, DelegatingHandlerTypes handlers)
    {
        Services = services;
        _handlers = handlers;
    }

    public IServiceCollection Services { get; }

    /// <summary>
    /// A global handler runs on every route; any other runs only on the routes whose
    /// DelegatingHandlers list names it.
    /// </summary>
    public OcelotBuilder AddDelegatingHandler<THandler>(bool global = false) where THandler : DelegatingHandler
    {
        _handlers.Add((typeof(THandler), global));
        return this;
    }
}

/// <summary>
/// The delegating handler types in the order they were added, each with its global flag.
/// </summary>
internal class DelegatingHandlerTypes : List<(Type Type, bool Global)>;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// The routes are read from the application's configuration ("Routes" section, as loaded from
    /// ocelot.json) when the middleware is added.
    /// </summary>
    public static OcelotBuilder AddOcelot(this IServiceCollection services)
    {
        var handlers = new DelegatingHandlerTypes();
        services.AddSingleton(handlers);
        return new OcelotBuilder(services, handlers);
    }
}
