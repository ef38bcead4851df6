/*
 * Discovers each public, non-abstract IInstaller in the Program assembly, creates an instance of
 * it and lets it register its services.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.CustomData.Installer
{
    public static class ExtensionsInstaller
    {
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            // Activator.CreateInstance needs a public parameterless constructor; IInstaller itself
            // is left out because interfaces count as abstract.
            var installers = typeof(Program).Assembly.ExportedTypes.Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract).Select(Activator.CreateInstance).Cast<IInstaller>().ToList();
            installers.ForEach(installer => installer.InstallServices(services, configuration));
        }
    }
}
