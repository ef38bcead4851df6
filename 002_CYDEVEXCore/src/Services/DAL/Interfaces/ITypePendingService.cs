/*
 * Declares Task-based reads of pending-type document records, returned as DocTypePendingObject,
 * ViewDocTypePendingObject or ViewDocTypePendingBaseObject. Records are looked up by id, by code,
 * by several ids, or without a key.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypePendingService
{
    Task<DocTypePendingObject> GetById(int id, bool nullable = false);
    Task<ViewDocTypePendingObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocTypePendingBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<DocTypePendingObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocTypePendingObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocTypePendingBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups mirror the id lookups, taking a string code and the same nullable flag, which
    /// is false by default.
    /// </summary>
    Task<DocTypePendingObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocTypePendingObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocTypePendingBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<DocTypePendingObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocTypePendingObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocTypePendingBaseObject>> GetAllBase(string? cmmKeyword = null);
}
