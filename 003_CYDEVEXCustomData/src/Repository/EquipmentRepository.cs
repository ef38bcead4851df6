/*
 * Fetches the component equipment of one equipment record by filling the GetComponentsEquipment
 * URL template with its id and asking DataBaseRepository for the list.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class EquipmentRepository
{
    // logger
    private readonly ILogger<EquipmentRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public EquipmentRepository(
        ILogger<EquipmentRepository> logger,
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
    /// GetComponentsByIdEquipment
    /// </summary>
    public async Task<List<EquEquipmentObject>> GetComponentsByIdEquipment(int idEquipment)
    {
        // Whatever GetList returns, including an empty list, goes straight back to the caller,
        // with no not-found check like the single-object lookups elsewhere.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetComponentsEquipment, idEquipment);
        var response = await _dataBaseRepository.GetList<EquEquipmentObject>(url);

        return response;
    }
}
