/*
 * Declares asynchronous read access to CatPositionObject data and its ViewCatPositionObject and
 * ViewCatPositionBaseObject views by id, id list, code or optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PositionService, the data access it offers through the DataBase service.
/// </summary>
public interface IPositionService
{
    /// <summary>
    /// The result is annotated nullable, so the awaited object may be null; nullable is false when
    /// omitted.
    /// </summary>
    Task<CatPositionObject?> GetById(int id, bool nullable = false);
    Task<ViewCatPositionObject?> GetFullById(int id, bool nullable = false);
    Task<ViewCatPositionBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// List results have no nullable annotation.
    /// </summary>
    Task<List<CatPositionObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatPositionObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatPositionBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatPositionObject?> GetByCode(string code, bool nullable = false);
    Task<ViewCatPositionObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatPositionBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword may be omitted.
    /// </summary>
    Task<List<CatPositionObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatPositionObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatPositionBaseObject>> GetAllBase(string? cmmKeyword = null);
}
