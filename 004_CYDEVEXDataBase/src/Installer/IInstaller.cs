/*
 * Registers a group of services into the dependency injection container, using application
 * configuration.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.DataBase.Installer;

public interface IInstaller
{
    void InstallServices(IServiceCollection services, IConfiguration configuration);
}
