/*
 * Finds every public, non-abstract IInstaller type in the assembly containing Program, creates
 * each one, and has each register its services with the shared configuration.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Service collection extension for dependencies injection
/// </summary>
public static class ExtensionsInstaller
{
    public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
    {
        // Activator.CreateInstance needs a public parameterless constructor, so installers cannot
        // take constructor arguments.
        List<IInstaller> installerInstances = typeof(Program).Assembly.ExportedTypes
            .Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
            .Select(Activator.CreateInstance).Cast<IInstaller>().ToList();

        installerInstances.ForEach(installer => installer.InstallServices(services, configuration));
    }
}
