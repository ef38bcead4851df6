/*
 * Defines asynchronous reads of version-equipment records, looked up by id, by code, by id list,
 * or without a key. Each lookup returns CatVersionEquipmentObject or its full or base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IVersionEquipmentService
{
    Task<CatVersionEquipmentObject> GetById(int id, bool nullable = false);
    Task<ViewCatVersionEquipmentObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatVersionEquipmentBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take the ids as a List&lt;int&gt; and have no nullable flag, unlike the
    /// single-record lookups.
    /// </summary>
    Task<List<CatVersionEquipmentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatVersionEquipmentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatVersionEquipmentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatVersionEquipmentObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatVersionEquipmentObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatVersionEquipmentBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<CatVersionEquipmentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatVersionEquipmentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatVersionEquipmentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
