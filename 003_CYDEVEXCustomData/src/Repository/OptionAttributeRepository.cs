/*
 * Looks up option attribute rows by attribute, by form, or by both, through configured URL
 * templates on DataBaseRepository. Each method formats one template and returns the list
 * unchanged, with no not-found handling.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OptionAttribute;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class OptionAttributeRepository
{
    // logger
    private readonly ILogger<OptionAttributeRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public OptionAttributeRepository(
        ILogger<OptionAttributeRepository> logger,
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
    /// GetAllOfInputSelectAttribute
    /// </summary>
    public async Task<List<EquOptionAttributeObject>> GetByIdAttribute(int id)
    {
        // Returns the same row type as GetByIdForm, but filtered by attribute id through a
        // different template.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetOptionAttributeByIdAttribute, id);
        var response = await _dataBaseRepository.GetList<EquOptionAttributeObject>(url);

        return response;
    }
    
    /// <summary>
    /// GetByIdAttributeAndIdFormResponse
    /// </summary>
    public async Task<List<GetByIdAttributeAndIdFormResponse>> GetByIdAttributeAndIdForm(int idAttribute,int idForm)
    {
        // idAttribute is format argument 0 and idForm is argument 1, so swapping them would send
        // each id to the other placeholder. The reply uses its own response type rather than
        // EquOptionAttributeObject.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetOptionAttributeByIdAttributeAndIdForm, idAttribute, idForm);
        var response = await _dataBaseRepository.GetList<GetByIdAttributeAndIdFormResponse>(url);

        return response;
    }
    
    /// <summary>
    /// GetByIdForm
    /// </summary>
    public async Task<List<EquOptionAttributeObject>> GetByIdForm(int idForm)
    {
        // Returns EquOptionAttributeObject rows selected by form id through the
        // GetOptionAttributeByIdForm template.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetOptionAttributeByIdForm, idForm);
        var response = await _dataBaseRepository.GetList<EquOptionAttributeObject>(url);

        return response;
    }
}
