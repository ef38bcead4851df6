/*
 * Registers the authentication schemes, the identity system and a cross-origin policy. Microsoft
 * and Google external sign-in read their client credentials from ProjectSettings, and ASP.NET Core
 * Identity stores users and roles through ApplicationDbContext. One CORS policy admits four
 * configured origins, and any setting that is absent falls back to an empty string rather than
 * failing here.
 */
using Microsoft.AspNetCore.Authentication.MicrosoftAccount;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Authentication.Repository.Context;
using Microsoft.Extensions.Configuration;
using Microsoft.AspNetCore.Authentication.Google;
using Microsoft.AspNetCore.Identity;

namespace CYDEVEX.Authentication.Installer
{
    public class AuthenticationInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Both AddAuthentication calls add to the same service collection, so the Microsoft
            // and Google handlers end up as separate schemes side by side.
            services.AddAuthentication()
                .AddMicrosoftAccount(opt =>
                {
                    opt.ClientId = configuration.GetSection("ProjectSettings:MicrosoftAuthentication:ClientId")?.Value ?? string.Empty;
                    opt.ClientSecret = configuration.GetSection("ProjectSettings:MicrosoftAuthentication:SecretId")?.Value ?? string.Empty;
                });

            services.AddAuthentication()
                .AddGoogle(opt =>
                {
                    opt.ClientId = configuration.GetSection("ProjectSettings:GoogleAuthentication:ClientId")?.Value ?? string.Empty;
                    opt.ClientSecret = configuration.GetSection("ProjectSettings:GoogleAuthentication:SecretId")?.Value ?? string.Empty;
                });

            services.AddIdentity<IdentityUser, IdentityRole>(opt =>
                {
                    // Users can sign in through Identity without a confirmed account.
                    opt.SignIn.RequireConfirmedAccount = false;
                })
                .AddEntityFrameworkStores<ApplicationDbContext>()
                .AddDefaultTokenProviders();

            services.AddCors(opt =>
            {
                // Requests refer to this policy by the name AllowSpecificDomain; it allows any
                // method and header, but only from the four listed origins.
                opt.AddPolicy("AllowSpecificDomain", builder => builder
                    .WithOrigins(
                        configuration.GetSection("ProjectSettings:OriginsSpecificPolicy:Frontend") ?.Value ?? string.Empty,
                        configuration.GetSection("ProjectSettings:OriginsSpecificPolicy:Microsoft")?.Value ?? string.Empty,
                        configuration.GetSection("ProjectSettings:OriginsSpecificPolicy:Google")?.Value ?? string.Empty,
                        configuration.GetSection("ProjectSettings:OriginsSpecificPolicy:Backend")?.Value ?? string.Empty)
                    .AllowAnyMethod()
                    .AllowAnyHeader());
            });

        }
    }
}
