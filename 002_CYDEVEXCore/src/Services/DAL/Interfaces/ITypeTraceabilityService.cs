/*
 * Defines the asynchronous read operations for traceability-type records as twelve lookups. Each
 * combines an id, code, id list or full listing with a return of EquTypeTraceabilityObject,
 * ViewEquTypeTraceabilityObject or ViewEquTypeTraceabilityBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeTraceabilityService
{
    Task<EquTypeTraceabilityObject> GetById(int id, bool nullable = false);
    Task<ViewEquTypeTraceabilityObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquTypeTraceabilityBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads take a List&lt;int&gt; of ids and return a list of records rather than a single
    /// one.
    /// </summary>
    Task<List<EquTypeTraceabilityObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquTypeTraceabilityObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquTypeTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquTypeTraceabilityObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquTypeTraceabilityObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquTypeTraceabilityBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquTypeTraceabilityObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquTypeTraceabilityObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquTypeTraceabilityBaseObject>> GetAllBase(string? cmmKeyword = null);
}
