/*
 * Configures the MVC layer and the application's own services. It binds the ProjectSettings
 * section for options injection, adds controllers with a global FluentValidation filter and
 * registers the validators. It then adds the services, the authentication manager and the
 * repositories to the container with scoped or transient lifetimes.
 */
using CYDEVEX.Authentication.Utility.Profiles;
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Authentication.Manager;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services;
using CYDEVEX.Authentication.Services.Implementations;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.ActionFilters;
using CYDEVEX.Authentication.Utility.SettingsFiles;

namespace CYDEVEX.Authentication.Installer
{
    public class ControllerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Binds the section so that IOptions<ProjectSettings>, which AuthenticationManager
            // unwraps in its constructor, carries these values.
            services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

            services.AddControllers(options =>
            {
                options.Filters.Add<FluentValidationFilter>();
            });

            services.AddFluentValidationAutoValidation().AddFluentValidationClientsideAdapters();
            // Every validator in the assembly that holds Program is registered as scoped.
            services.AddValidatorsFromAssembly(typeof(Program).Assembly, ServiceLifetime.Scoped);

            services.Configure<ApiBehaviorOptions>(options =>
            {
                // Turns off the automatic 400 response for invalid model state, so invalid
                // requests are left to the registered filters such as FluentValidationFilter.
                options.SuppressModelStateInvalidFilter = true;
            });

            services.AddHttpContextAccessor();
            // Global is scoped, so one instance is shared by everything resolved within a request;
            // AuthenticationManager writes Eid to it.
            services.AddScoped<Global>();
            services.AddScoped<IBearerTokenService, BearerTokenService>();
            services.AddScoped<ICompanyService, CompanyService>();
            services.AddScoped<IUserService, UserService>();
            services.AddScoped<IApplicationService, ApplicationService>();
            services.AddTransient<IPermissionService, PermissionService>();
            services.AddScoped<AuthenticationManager>();
            services.AddTransient<UserRepository>();
            services.AddTransient<SessionRepository>();
            services.AddTransient<ContactRepository>();
            services.AddTransient<CompanyRepository>();
            services.AddTransient<ApplicationRepository>();
            services.AddTransient<FunctionalityRepository>();
            services.AddTransient<CustomDataRepository>();
            services.AddTransient<DataBaseRepository>();
        }
    }
}
