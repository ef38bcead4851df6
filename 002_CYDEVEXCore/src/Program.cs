global using AutoMapper;
global using Microsoft.AspNetCore.Mvc;
global using CYDEVEX.Core.Mapping;
global using CYDEVEX.Core.Repository;
global using CYDEVEX.Core.Services.DAL;
global using CYDEVEX.Core.Services.DAL.Interfaces;
global using CYDEVEX.Core.Services.DAL.Wrapper;
global using CYDEVEX.Core.Services.EXP.Interfaces;
global using CYDEVEX.Core.Services.EXP;
global using CYDEVEX.Core.Utility.ActionFilters;
global using CYDEVEX.Core.Utility.Configurations;
global using CYDEVEX.Transverse.Constants;
global using CYDEVEX.Transverse.Exceptions;
global using CYDEVEX.Transverse.Extensions;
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

#region Builder Creation

var builder = WebApplication.CreateBuilder(args);

#endregion

#region AppSettings config

// The environment file is optional, so a missing appsettings.{Environment}.json is skipped rather
// than failing startup; when present, its values override earlier sources with the same keys.
builder.Configuration.SetBasePath(AppContext.BaseDirectory)
                     .AddJsonFile($"appsettings.{builder.Environment.EnvironmentName}.json", optional: true);

#endregion

#region Logs configuration

// Sinks, levels and enrichers are all read from configuration, so logging behaviour changes
// through settings rather than code.
builder.Host.UseSerilog((context, loggerConfig) => loggerConfig.ReadFrom.Configuration(context.Configuration));

#endregion

#region Add services to the container.

builder.Services.AddControllers();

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

    // Operation ids use only the action name, so two controllers with the same action name (for
    // example GetById) would produce duplicate ids in the generated document.
    options.CustomOperationIds(e => $"{e.ActionDescriptor.RouteValues["action"]}");

    options.AddSecurityDefinition("Bearer", new OpenApiSecurityScheme
    {
        Type = SecuritySchemeType.Http,
        BearerFormat = "JWT",
        Scheme = "bearer",
    });

    // Applies the Bearer scheme to every operation; the empty scope array is what the HTTP bearer
    // scheme expects.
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

#region Mapping Config

// Scans the assembly containing MappingConfiguration for profiles; mappings defined in other
// assemblies are not picked up.
builder.Services.AddAutoMapper(cfg => { }, typeof(MappingConfiguration));

#endregion

#region Add Services

    #region EXP

    builder.Services.AddScoped<IClientService, ClientService>();
    builder.Services.AddScoped<IOutilService, OutilService>();

    #endregion

    #region DAL

        #region Repository
        builder.Services.AddRepository();
        #endregion


        #region Service
        builder.Services.AddScoped<IParameterService, ParameterService>();
        #endregion

    builder.Services.AddScoped<IDalService, DalService>();

    #endregion

#endregion

var app = builder.Build();

#region Pipeline - Middleware

// Registered first so that exceptions thrown by every later middleware and by controllers pass
// through it.
app.UseMiddleware<ExceptionMiddleware>();
app.UseHttpsRedirection();

// No authentication middleware is registered, so authorization here cannot rely on an
// authenticated user.
app.UseAuthorization();
app.MapControllers();

#endregion

#region Swagger config

app.UseSwagger();
app.UseSwaggerUI(options =>
{
    options.SwaggerEndpoint("/swagger/v1/swagger.json", "API v1");
    options.DefaultModelsExpandDepth(-1);
    options.DocumentTitle = "SEQUOIA - CYDEVEX";
    options.DocExpansion(DocExpansion.None);
});
#endregion

// This factory sits outside the container and wraps the static Log.Logger, giving LogHelper a
// logger for code that does not receive one by injection.
var loggerFactory = LoggerFactory.Create(builder =>
{
    builder.AddSerilog(Log.Logger);
});
Microsoft.Extensions.Logging.ILogger logger = loggerFactory.CreateLogger<Program>();
// Must be set before app.Run, since requests may reach LogHelper as soon as the server starts.
LogHelper.Logger = logger;

app.Run();
