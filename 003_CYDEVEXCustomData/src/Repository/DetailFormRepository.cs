/*
 * Reads and writes detail-form rows through DataBaseRepository. Lookups by form id format a
 * configured URL template and return the list as received. The bulk writes address the
 * "detail-form" entity name instead of a template. GetForeignValuesById fills its template with
 * two values, id first and idObject second.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.CustomData.Utility;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class DetailFormRepository
{
    // logger
    private readonly ILogger<DetailFormRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public DetailFormRepository(
        ILogger<DetailFormRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseRepository dataBaseRepository
    )
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _cydevexMicroservicesOptions =
            projectSettingsOptions?.Value?.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
    }
    /// <summary>
    /// GetDetailFormByIdForm
    /// </summary>
    public async Task<List<GenDetailFormObject>> GetDetailFormByIdForm(int id)
    {
        // The template's placeholders decide where the id lands. string.Format throws a
        // FormatException if the template refers to more arguments than are supplied.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetDetailFormByIdForm, id);
        var response = await _dataBaseRepository.GetList<GenDetailFormObject>(url);

        return response;
    }
    
    
    /// <summary>
    /// GetDetailFormFullByIdForm
    /// </summary>
    public async Task<List<ViewGenDetailFormObject>> GetDetailFormFullByIdForm(int id)
    {
        // Returns view rows rather than the plain rows of GetDetailFormByIdForm, fetched through a
        // separate template.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetDetailFormFullByIdForm, id);
        var response = await _dataBaseRepository.GetList<ViewGenDetailFormObject>(url);

        return response;
    }
    
    
    /// <summary>
    /// GetDependentsByIdForm
    /// </summary>
    public async Task<List<GenDetailFormObject>> GetDependentsByIdForm(int id)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetDependentsByIdForm, id);
        var response = await _dataBaseRepository.GetList<GenDetailFormObject>(url);

        return response;
    }
    
    /// <summary>
    /// BulkInsert
    /// </summary>
    public async Task<bool> BulkInsert(List<GenDetailFormObject> input)
    {
        // The outcome of the bulk insert is not inspected. True is reported whenever the call
        // completes without throwing.
        await _dataBaseRepository.BulkInsert<List<GenDetailFormObject>>(
            "detail-form",input);
        
        return true;
    }
    
    /// <summary>
    /// BulkUpdate
    /// </summary>
    public async Task<bool> BulkUpdate(List<GenDetailFormObject> input)
    {
        // Unlike BulkInsert, this method passes the boolean from the data layer through unchanged.
        return await _dataBaseRepository.BulkUpdate(
            "detail-form",input);
    }

    /// <summary>
    /// GetDependentFiltersByIdForm
    /// </summary>
    public async Task<List<GetDependentFiltersByIdFormResponse>> GetDependentFiltersByIdForm(int idForm)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetDependentFiltersByIdForm, idForm);
        var response = await _dataBaseRepository.GetList<GetDependentFiltersByIdFormResponse>(url);

        return response;
    }
    
    /// <summary>
    /// GetForeignValuesById
    /// </summary>
    public async Task<List<GetForeignValuesByIdDetailFormResponse>> GetForeignValuesById(int id, int idObject)
    {
        // id is passed as format argument 0 and idObject as argument 1, so the order must match
        // the template's placeholders.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetForeignValuesById, id, idObject);
        var response = await _dataBaseRepository.GetList<GetForeignValuesByIdDetailFormResponse>(url);

        return response;
    }
}
