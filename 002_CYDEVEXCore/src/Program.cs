/*
 * Builds and runs the API host. It loads an optional settings file named after the environment,
 * sets up Serilog from configuration, registers services through the installer plus the scoped
 * parameter service, and describes the API in Swagger with a bearer JWT scheme. It then builds the
 * app, adds the middleware pipeline and runs it. The global usings make these namespaces visible
 * project-wide, so the controller can use AutoMapper and ResponseHelper without its own imports.
 */
global using AutoMapper;
global using Microsoft.AspNetCore.Mvc;
global using CYDEVEX.Core.Repository;
global using CYDEVEX.Core.Services.DAL;
global using CYDEVEX.Core.Services.DAL.Interfaces;
global using CYDEVEX.Core.Utility.ActionFilters;
global using CYDEVEX.Transverse.Constants;
global using CYDEVEX.Transverse.Exceptions;
global using CYDEVEX.Transverse.Helpers;
global using CYDEVEX.Transverse.Models.DTOs;
global using CYDEVEX.Transverse.Models.Objects;
global using CYDEVEX.Transverse.Models.Response;
global using CYDEVEX.Transverse.Models.Response.BaseApi;
global using Swashbuckle.AspNetCore.SwaggerUI;
global using System.Diagnostics.CodeAnalysis;
global using Microsoft.AspNetCore.Diagnostics;
using Microsoft.OpenApi.Models;
using Serilog;
using CYDEVEX.Core.Installer;
using CYDEVEX.Core.Services.DAL.Implementations;

#region Builder Creation

var builder = WebApplication.CreateBuilder(args);

#endregion

#region AppSettings config

// With optional: true, a missing settings file for the current environment name is skipped instead
// of throwing.
builder.Configuration.SetBasePath(AppContext.BaseDirectory)
                     .AddJsonFile($"appsettings.{builder.Environment.EnvironmentName}.json", optional: true);

#endregion

#region Logs configuration

builder.Host.UseSerilog((context, loggerConfig) => loggerConfig.ReadFrom.Configuration(context.Configuration));

#endregion

#region Add services to the container.

builder.Services.InstallServiceAssembly(builder.Configuration);

#endregion

#region Swagger and API Docs

builder.Services.AddSwaggerGen(options =>
{
    options.SwaggerDoc("v1", new OpenApiInfo
    {
        Version = "v1",
        Title = "SEQUOIA - CYDEVEX",
        Description = "API Core - GalreVan SA (Details of all the modules)."
    });

    // Each operation id is only the action's route value, so GetById gets the id GetById.
    options.CustomOperationIds(e => $"{e.ActionDescriptor.RouteValues["action"]}");

    options.AddSecurityDefinition("Bearer", new OpenApiSecurityScheme
    {
        Type = SecuritySchemeType.Http,
        BearerFormat = "JWT",
        Scheme = "bearer",
    });

    // The reference Id must match the name passed to AddSecurityDefinition; the empty array means
    // no scopes are required.
    options.AddSecurityRequirement(new OpenApiSecurityRequirement
    {
        {
            new OpenApiSecurityScheme
                {
                    Reference = new OpenApiReference
                    {
                        Type = ReferenceType.SecurityScheme,
                        Id = "Bearer"
                    }
                },
                new string[] {}
        }
    });
});
#endregion

#region Add Services

    #region DAL

        #region Service
        // Scoped lifetime gives each request its own ParameterService, which is injected into
        // ParameterController.
        builder.Services.AddScoped<IParameterService, ParameterService>();
        #endregion

    #endregion

#endregion

var app = builder.Build();

#region Pipeline - Middleware

// Added before the other middleware so it wraps them and the controllers.
app.ConfigureExceptionHandler("Core");
app.UseHttpsRedirection();

app.UseAuthorization();
app.MapControllers();

#endregion

#region Swagger config

app.UseSwagger();
app.UseSwaggerUI(options =>
{
    options.SwaggerEndpoint("/swagger/v1/swagger.json", "API v1");
    // A value of -1 hides the models section; DocExpansion.None shows every operation collapsed.
    options.DefaultModelsExpandDepth(-1);
    options.DocumentTitle = "SEQUOIA - CYDEVEX";
    options.DocExpansion(DocExpansion.None);
});
#endregion

app.Run();

public partial class Program { }
