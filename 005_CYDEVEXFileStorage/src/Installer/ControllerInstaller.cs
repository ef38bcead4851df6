/*
 * Registers the FileStorage service's controllers, its settings binding and its per-request
 * services. ExtensionsInstaller finds this public installer by reflection and calls
 * InstallServices once at start-up.
 */
using CYDEVEX.FileStorage.Repository;
using CYDEVEX.FileStorage.Services.Implementations;
using CYDEVEX.FileStorage.Services.Interfaces;
using CYDEVEX.FileStorage.Utility;
using CYDEVEX.FileStorage.Utility.SettingsFiles;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Transverse.Helpers;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.FileStorage.Installer
{
    public class ControllerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

            // Request validation is handled by FluentValidationFilter. Suppressing the automatic
            // invalid-model response below lets invalid requests reach that filter instead of
            // getting ASP.NET Core's default 400.
            services.AddControllers(options => options.Filters.Add(typeof(FluentValidationFilter)));
            services.Configure<ApiBehaviorOptions>(options => options.SuppressModelStateInvalidFilter = true);

            services.AddHttpContextAccessor();
            // Global is scoped, so the caller set on it by the identifier filter lasts one request.
            services.AddScoped<Global>();
            services.AddTransient<AuthenticationHelper>();
            // The services and the repository are scoped, so each request gets its own instances,
            // and they share that request's Global.
            services.AddScoped<IFilesService, FilesService>();
            services.AddScoped<ILocalStorageService, LocalStorageService>();
            services.AddScoped<DataBaseRepository>();
        }
    }
}
