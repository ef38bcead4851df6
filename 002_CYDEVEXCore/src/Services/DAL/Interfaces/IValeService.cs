/*
 * Declares Task-based lookups for vale records, returned as OrtValeObject, ViewOrtValeObject or
 * ViewOrtValeBaseObject. Records are selected by id, by code, by a list of ids, or with no key.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IValeService
{
    /// <summary>
    /// Omitting nullable passes false.
    /// </summary>
    Task<OrtValeObject> GetById(int id, bool nullable = false);
    Task<ViewOrtValeObject> GetFullById(int id, bool nullable = false);
    Task<ViewOrtValeBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<OrtValeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewOrtValeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewOrtValeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<OrtValeObject> GetByCode(string code, bool nullable = false);
    Task<ViewOrtValeObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewOrtValeBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<OrtValeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewOrtValeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewOrtValeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
