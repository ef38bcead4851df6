/*
 * Declares asynchronous reads for settings-contract records in plain, full-view and base-view
 * shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Unlike the sibling services, it has nine methods and no lookup by code; callers reach a record
/// by id, by id list or through a listing only.
/// </summary>
public interface ISettingsContractService
{
    public Task<CntSettingsContractObject> GetById(int id, bool nullable = false);
    public Task<ViewCntSettingsContractObject> GetFullById(int id, bool nullable = false);
    public Task<ViewCntSettingsContractBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<CntSettingsContractObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewCntSettingsContractObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewCntSettingsContractBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// cmmKeyword is optional and null by default.
    /// </summary>
    public Task<List<CntSettingsContractObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewCntSettingsContractObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewCntSettingsContractBaseObject>> GetAllBase(string? cmmKeyword = null);
}
