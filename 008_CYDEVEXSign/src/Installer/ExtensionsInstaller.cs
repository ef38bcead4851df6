/*
 * Finds every public, non-abstract IInstaller type in the Program assembly and creates each
 * through its parameterless constructor. Each instance then registers services into the collection
 * using the configuration, in no defined order.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace CYDEVEX.Sign.Installer;

public static class ExtensionsInstaller
{
    public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
    {
        var installers = typeof(Program)
            .Assembly
            .ExportedTypes
            .Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
            .Select(Activator.CreateInstance)
            .Cast<IInstaller>()
            .ToList();
        installers.ForEach(installer => installer.InstallServices(services, configuration));
    }
}
