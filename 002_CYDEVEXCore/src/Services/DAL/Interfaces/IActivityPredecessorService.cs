/*
 * Declares read operations for activity predecessor records, using the same twelve-method lookup
 * shape as the sibling data-layer contracts.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IActivityPredecessorService
{
    /// <summary>
    /// Id lookups return the plain object, while GetFullById and GetBaseById return view types, so
    /// callers pick the projection they need.
    /// </summary>
    Task<ProActivityPredecessorObject> GetById(int id, bool nullable = false);
    Task<ViewProActivityPredecessorObject> GetFullById(int id, bool nullable = false);
    Task<ViewProActivityPredecessorBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<ProActivityPredecessorObject>> GetSetByIds(List<int> ids);
    Task<List<ViewProActivityPredecessorObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewProActivityPredecessorBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups mirror the id lookups but are keyed on a string code.
    /// </summary>
    Task<ProActivityPredecessorObject> GetByCode(string code, bool nullable = false);
    Task<ViewProActivityPredecessorObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewProActivityPredecessorBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<ProActivityPredecessorObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewProActivityPredecessorObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewProActivityPredecessorBaseObject>> GetAllBase(string? cmmKeyword = null);
}
