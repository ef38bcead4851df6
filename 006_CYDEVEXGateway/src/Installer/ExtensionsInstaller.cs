/*
 * Finds every public, concrete IInstaller in the Program assembly by reflection, creates each one
 * and lets it add its own registrations.
 */
namespace CYDEVEX.Gateway.Installer
{
    /// <summary>
    /// Load all project installers
    /// </summary>
    public static class ExtensionsInstaller
    {
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            // Each installer needs a public parameterless constructor, or Activator.CreateInstance
            // throws; the IInstaller interface itself is skipped because interfaces count as
            // abstract.
            List<IInstaller> installServices = typeof(Program).Assembly.ExportedTypes
                .Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
                .Select(Activator.CreateInstance).Cast<IInstaller>().ToList();

            installServices.ForEach(installer =>
            {
                installer.InstallServices(services, configuration);
            });
        }
    }
}
