/*
 * Data-layer read contract for activities, with lookups by id, id list, code and keyword, each in
 * plain, full and base view forms.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IActivityService
{
    Task<ProActivityObject> GetById(int id, bool nullable = false);
    Task<ViewProActivityObject> GetFullById(int id, bool nullable = false);
    Task<ViewProActivityBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Unlike the single-record lookups above, none of the set lookups accepts a nullable flag.
    /// </summary>
    Task<List<ProActivityObject>> GetSetByIds(List<int> ids);
    Task<List<ViewProActivityObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewProActivityBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<ProActivityObject> GetByCode(string code, bool nullable = false);
    Task<ViewProActivityObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewProActivityBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword defaults to null for all three list lookups.
    /// </summary>
    Task<List<ProActivityObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewProActivityObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewProActivityBaseObject>> GetAllBase(string? cmmKeyword = null);
}
