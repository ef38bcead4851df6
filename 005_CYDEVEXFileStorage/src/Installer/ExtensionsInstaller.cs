namespace CYDEVEX.FileStorage.Installer
{
    public static class ExtensionsInstaller
    {
        public static void InstallServiceAssembly(this IServiceCollection services, IConfiguration configuration)
        {
            // Every public, non-abstract IInstaller in this assembly is created through its
            // parameterless constructor and run once.
            var installers = typeof(Program).Assembly.ExportedTypes.Where(x =>
                typeof(IInstaller).IsAssignableFrom(x) && !x.IsAbstract)
                .Select(Activator.CreateInstance).Cast<IInstaller>().ToList();

            installers.ForEach(installer => installer.InstallServices(services, configuration));
        }
    }
}
