/*
 * Data-layer read contract for branch records that returns plain objects, full views or base views
 * by id, id list, code or keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IBranchService
{
    Task<TerBranchObject> GetById(int id, bool nullable = false);
    Task<ViewTerBranchObject> GetFullById(int id, bool nullable = false);
    Task<ViewTerBranchBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take no nullable flag and return lists.
    /// </summary>
    Task<List<TerBranchObject>> GetSetByIds(List<int> ids);
    Task<List<ViewTerBranchObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewTerBranchBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TerBranchObject> GetByCode(string code, bool nullable = false);
    Task<ViewTerBranchObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewTerBranchBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword parameter is nullable and optional on all three listings.
    /// </summary>
    Task<List<TerBranchObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewTerBranchObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewTerBranchBaseObject>> GetAllBase(string? cmmKeyword = null);
}
