namespace CYDEVEX.Core.Installer
{
    public static class ExtensionsInstaller
    {
        /// <summary>
        /// Runs every public, non-abstract IInstaller of this assembly, each created through its
        /// parameterless constructor.
        /// </summary>
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            var installers = typeof(Program).Assembly.ExportedTypes.Where(x => typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract).Select(Activator.CreateInstance).Cast<IInstaller>().ToList();
            installers.ForEach(installer => installer.InstallServices(services, configuration));
        }
    }
}
