using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Repository;
using CYDEVEX.Messenger.Services.Implementations;
using CYDEVEX.Messenger.Services.Interfaces;
using CYDEVEX.Messenger.Utility;
using CYDEVEX.Messenger.Utility.ActionFilters;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Transverse.Helpers;
namespace CYDEVEX.Messenger.Installer
{
    public class ControllerInstaller : IInstaller
    {
        /// <summary>
        /// Found and run by ExtensionsInstaller, like every other IInstaller in this assembly.
        /// </summary>
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Binds the ProjectSettings section, so IOptions<ProjectSettings> resolves in Global,
            // the repositories and NotificationService.
            _ = services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

            _ = services.AddControllers(options =>
            {
                options.Filters.Add(typeof(FluentValidationFilter));
                // Optional fields of the shared models are written as non-nullable strings; only the
                // validators and required members decide what a request must carry.
                options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
            });

            //FLUENT VALIDATION
            _ = services.AddFluentValidationAutoValidation();
            // Because SuppressModelStateInvalidFilter is set below, invalid model state no longer
            // gives the automatic 400. That leaves the registered FluentValidationFilter to deal
            // with it.
            _ = services.AddFluentValidationClientsideAdapters();
            //REGISTER ALL VALIDATOS IN ASSEMBLY
            _ = services.AddValidatorsFromAssembly(typeof(Program).Assembly);

            //IGNORE DEFAULT ANNOTATION VALIDATION MODEL BINDING
            _ = services.Configure<ApiBehaviorOptions>(options => options.SuppressModelStateInvalidFilter = true);

            //HELPERS
            _ = services.AddTransient<AuthenticationHelper>();

            //SERVICES
            _ = services.AddScoped<INotificationService, NotificationService>();

            //REPOSITORIES
            _ = services.AddTransient<NotificationRepository>();
            // Repositories are transient, but each takes the scoped Global, which needs the
            // current request. They must not become singletons.
            _ = services.AddTransient<ExternalRepository>();

            //HTTPCONTEXTACCESSOR
            _ = services.AddHttpContextAccessor();



            //GLOBAL
            _ = services.AddScoped<Global>();
        }
    }
}
