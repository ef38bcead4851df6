/*
 * Sets out Task-returning lookups for replacement-type records. Four ways to select them (id,
 * code, id list, or everything) are paired with three result types: CatTypeReplacementObject,
 * ViewCatTypeReplacementObject and ViewCatTypeReplacementBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeReplacementService
{
    Task<CatTypeReplacementObject> GetById(int id, bool nullable = false);
    Task<ViewCatTypeReplacementObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatTypeReplacementBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatTypeReplacementObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatTypeReplacementObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatTypeReplacementBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatTypeReplacementObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatTypeReplacementObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatTypeReplacementBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// All three listing methods accept cmmKeyword as an optional string that is null unless given.
    /// </summary>
    Task<List<CatTypeReplacementObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatTypeReplacementObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatTypeReplacementBaseObject>> GetAllBase(string? cmmKeyword = null);
}
