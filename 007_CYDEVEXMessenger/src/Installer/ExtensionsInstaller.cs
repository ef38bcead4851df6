/*
 * Finds every exported, non-abstract IInstaller type in the app assembly and creates each through
 * its parameterless constructor. It then runs each one against the same service collection, so
 * each installer class registers its services at startup.
 */
using System.Reflection;

namespace CYDEVEX.Messenger.Installer
{
    public static class ExtensionsInstaller
    {
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            List<IInstaller> installerExtensions = typeof(Program).Assembly
                        .ExportedTypes.Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
                        .Select(Activator.CreateInstance).Cast<IInstaller>().ToList();

            installerExtensions.ForEach(installer => installer.InstallServices(services, configuration));
        }
    }
}
