/*
 * Handles form reads and writes through DataBaseRepository in two styles. Entity helpers are keyed
 * by the "form" name, while other lookups fill configured URL templates with ids. Single-object
 * template lookups differ in how they treat a null reply: some throw a NotFound ApiException,
 * others return the null. Deactivation goes through the PATCH helper, which throws unless the
 * reply status is OK.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Repository;

public class FormRepository
{
    // logger
    private readonly ILogger<FormRepository> _logger;
    
    // settings
    private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
    
    //database
    private readonly DataBaseRepository _dataBaseRepository;

    
    public FormRepository(
        ILogger<FormRepository> logger,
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
    /// GetById
    /// </summary>
    public async Task<GenFormObject> GetById(int id)
    {
        // The "form" name selects the entity on the data service. GetFullById and GetBaseById use
        // the same name but return the view projection and the base projection.
        var form = await _dataBaseRepository.GetById<GenFormObject>(
            "form", id);

        return form;
    }
    
    public async Task<List<GenFormObject>> GetFormAndSubFormsById(int id)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetFormAndSubFormsById, id);
        var response = await _dataBaseRepository.GetList<GenFormObject>(url);

        return response;
    }
    
    /// <summary>
    /// GetAll
    /// </summary>
    public async Task<List<ViewGenFormObject>> GetAllFull()
    {
        // Returns the view rows that the data service sends back for the "form" entity.
        var response = await _dataBaseRepository.GetAllFull<ViewGenFormObject>(
            "form", "");

        return response;
    }
    
    /// <summary>
    /// GetFormByIdFull
    /// </summary>
    public async Task<ViewGenFormObject> GetFullById(int id)
    {
        var ent = await _dataBaseRepository.GetFullById<ViewGenFormObject>(
            "form", id);

        return ent;
    }
    
    /// <summary>
    /// GetFormByIdBase
    /// </summary>
    public async Task<ViewGenFormBaseObject> GetBaseById(int id)
    {
        var ent = await _dataBaseRepository.GetBaseById<ViewGenFormBaseObject>(
            "form", id);

        return ent;
    }
    
    /// <summary>
    /// DeactivateFormById
    /// </summary>
    public async Task<bool> DeactivateFormById(int id)
    {
        // Patch throws an ApiException for any status other than OK. Reaching the return therefore
        // means the deactivation was accepted, and false is never returned.
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.DeactivateFormById, id);
        await _dataBaseRepository.Patch(url, StatusCodeEnum.OK);

        return true;
    }
    
    /// <summary>
    /// Insert
    /// </summary>
    public async Task<GenFormObject> Insert(GenFormObject input)
    {
        var ent = await _dataBaseRepository.Insert<GenFormObject>(
            "form", input);

        return ent;
    }
    
    /// <summary>
    /// Update
    /// </summary>
    public async Task<bool> Update(GenFormObject input)
    {
        return await _dataBaseRepository.Update(
            "form", input);
    }
    
    /// <summary>
    /// GetSummaryObject
    /// </summary>
    public async Task<GetSummaryObjectFormResponse> GetSummaryObject(int id)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetSummaryObject, id);
        var response = await _dataBaseRepository.GetOne<GetSummaryObjectFormResponse>(url);

        // A null reply becomes a NotFound ApiException, so callers never receive null from this
        // method.
        return response ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    /// <summary>
    /// GetMainValuesByForm
    /// </summary>
    public async Task<GetMainValuesByFormResponse> GetMainValuesByForm(int id, List<int> ids)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetMainValuesByForm, id);
        // ids is passed to GetOne together with the formatted URL. A null reply again becomes
        // NotFound.
        var response = await _dataBaseRepository.GetOne<GetMainValuesByFormResponse>(url, ids);

        return response ?? throw new ApiException(StatusCodeEnum.NotFound);
    }
    
    
    /// <summary>
    /// GetFormByIdCatalogEquipment
    /// </summary>
    public async Task<GenFormCatalogEquipmentObject> GetByIdCatalogEquipment(int idCatalogEquipment)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetFormByIdCatalogEquipment, idCatalogEquipment);
        var response = await _dataBaseRepository.GetOne<GenFormCatalogEquipmentObject>(url);

        // Unlike GetSummaryObject, this method returns a null reply as null, so callers must check
        // for it.
        return response;
    }
    
    /// <summary>
    /// GetFormsComponentsByIdEquipment
    /// </summary>
    public async Task<List<GenFormCatalogEquipmentObject>> GetFormsComponentsByIdEquipment(int idEquipment)
    {
        var url = string.Format(_cydevexMicroservicesOptions.DataBase.GetFormsByIdEquipment, idEquipment);
        // The URL comes only from the GetFormsByIdEquipment template filled with the equipment id,
        // and the list is returned as received.
        var response = await _dataBaseRepository.GetList<GenFormCatalogEquipmentObject>(url);

        return response;
    }
}
