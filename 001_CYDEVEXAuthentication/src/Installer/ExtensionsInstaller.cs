/*
 * Finds every exported, non-abstract IInstaller implementation in Program's assembly, creates each
 * one through its parameterless constructor, and calls InstallServices on each; interfaces count
 * as abstract, so IInstaller itself is skipped.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Linq;


namespace CYDEVEX.Authentication.Installer
{
    public static class ExtensionsInstaller
    {
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            var installers = typeof(Program).Assembly.ExportedTypes.Where(x =>
                typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
                .Select(Activator.CreateInstance).Cast<IInstaller>().ToList();

            installers.ForEach(installer => installer.InstallServices(services, configuration));
        }
    }
}
