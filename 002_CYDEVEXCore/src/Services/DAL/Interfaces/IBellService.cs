/*
 * Read contract for EquBell records, exposing plain, full-view and base-view lookups by id, id
 * list, code and keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IBellService
{
    Task<EquBellObject> GetById(int id, bool nullable = false);
    Task<ViewEquBellObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquBellBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Each set lookup takes the ids as a List&lt;int&gt; and returns a list in the matching shape.
    /// </summary>
    Task<List<EquBellObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquBellObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquBellBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups take the same optional nullable flag as the id lookups.
    /// </summary>
    Task<EquBellObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquBellObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquBellBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquBellObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquBellObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquBellBaseObject>> GetAllBase(string? cmmKeyword = null);
}
