/*
 * Adds the Ocelot gateway with four custom delegating handlers covering the app, company and
 * authorization headers and logging.
 */
using Ocelot.DependencyInjection;
using CYDEVEX.Gateway.Utility.Handlers;

namespace CYDEVEX.Gateway.Installer
{
    public class OcelotInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Passing false registers each handler as non-global, so it runs only on routes that
            // name it in their DelegatingHandlers configuration.
            services.AddOcelot()
                .AddDelegatingHandler<AppHeaderOcelotHandler>(false)
                .AddDelegatingHandler<CompanyHeaderOcelotHandler>(false)
                .AddDelegatingHandler<AuthorizationHeaderOcelotHandler>(false)
                .AddDelegatingHandler<LogOcelotHandler>(false);
        }
    }
}
