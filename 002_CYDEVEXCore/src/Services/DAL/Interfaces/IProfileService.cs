/*
 * Defines asynchronous reads of SegProfileObject data and its ViewSegProfileObject and
 * ViewSegProfileBaseObject views by id, id list, code or optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ProfileService, the data access it offers through the DataBase service.
/// </summary>
public interface IProfileService
{
    /// <summary>
    /// Single-item results are annotated nullable, so a null awaited value must be handled;
    /// nullable defaults to false.
    /// </summary>
    Task<SegProfileObject?> GetById(int id, bool nullable = false);
    Task<ViewSegProfileObject?> GetFullById(int id, bool nullable = false);
    Task<ViewSegProfileBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<SegProfileObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSegProfileObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSegProfileBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Looks up by string code with the same nullable annotation as the id lookups.
    /// </summary>
    Task<SegProfileObject?> GetByCode(string code, bool nullable = false);
    Task<ViewSegProfileObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewSegProfileBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword is optional.
    /// </summary>
    Task<List<SegProfileObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSegProfileObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSegProfileBaseObject>> GetAllBase(string? cmmKeyword = null);
}
