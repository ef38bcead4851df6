/*
 * Sets up the web layer: it binds the ProjectSettings configuration section, adds controllers with
 * a global FluentValidation filter, turns on FluentValidation for the validators in this assembly,
 * and registers the business services and data repositories. Services are scoped, so one instance
 * serves a whole request, while repositories are transient and each consumer receives its own
 * instance. The automatic 400 response for invalid model state is switched off, so validation
 * failures collected in ModelState reach the action filters instead of ending the request early.
 */
using FluentValidation;
using FluentValidation.AspNetCore;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using Microsoft.Extensions.Configuration;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Implementations;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.CustomData.Utility.ActionFilters;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Transverse.Helpers;



namespace CYDEVEX.CustomData.Installer
{
    public class ControllerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Makes IOptions<ProjectSettings> available to consumers such as TypeDataRepository,
            // which reads its CYDEVEXMicroservices section.
            services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

            services.AddControllers(options =>
            {
                options.Filters.Add(typeof(FluentValidationFilter));
                // Optional parameters and fields (keyword, code, TextValue…) are written as
                // non-nullable strings; only the validators and required members decide.
                options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
            });

            services.AddFluentValidationAutoValidation();
            services.AddFluentValidationClientsideAdapters();
            // Registers every public validator class in the Program assembly, so a new validator
            // needs no separate registration.
            services.AddValidatorsFromAssembly(typeof(Program).Assembly);

            services.Configure<ApiBehaviorOptions>(options =>
            {
                // On controllers marked [ApiController], this stops the built-in 400 response for
                // invalid model state, which would otherwise run before FluentValidationFilter.
                options.SuppressModelStateInvalidFilter = true;
            });

            services.AddTransient<AuthenticationHelper>();

            services.AddScoped<IFormsService, FormsService>();
            services.AddScoped<IFormsAdminService, FormsAdminService>();
            services.AddScoped<IColumnService, ColumnService>();
            services.AddScoped<IResourcesService, ResourcesService>();
            services.AddScoped<ITableService, TableService>();
            services.AddScoped<IFunctionalityService, FunctionalityService>();
            services.AddScoped<IFormService, FormService>();
            services.AddScoped<IDetailFormService, DetailFormService>();
            services.AddScoped<IPreferencesService, PreferencesService>();
            services.AddScoped<IReportService, ReportService>();
            services.AddScoped<ITableColumnService, TableColumnService>();
            services.AddScoped<IImportService, ImportService>();
            services.AddScoped<ISpreadsheetImportService, SpreadsheetImportService>();

            // Transient lifetime gives a new repository on each resolution, so two scoped services
            // never share a repository instance.
            services.AddTransient<DetailFormRepository>();
            services.AddTransient<TypeDataRepository>();
            services.AddTransient<TableRepository>();
            services.AddTransient<FormRepository>();
            services.AddTransient<OptionAttributeRepository>();
            services.AddTransient<AttributeRepository>();
            services.AddTransient<ColumnRepository>();
            services.AddTransient<FunctionalityRepository>();
            services.AddTransient<ResourceRepository>();
            services.AddTransient<EquipmentRepository>();
            services.AddTransient<PreferencesRepository>();
            services.AddTransient<ReportRepository>();
            services.AddTransient<FileStorageRepository>();
            services.AddTransient<DataBaseRepository>();
            services.AddTransient<SignRepository>();

            services.AddHttpContextAccessor();

            services.AddScoped<Global>();
        }
    }
}
