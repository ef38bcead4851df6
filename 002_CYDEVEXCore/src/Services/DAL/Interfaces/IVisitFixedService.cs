/*
 * Declares Task-returning lookups for fixed-visit records by id, by code, by a list of ids, or
 * with no key. Each returns a CntVisitFixedObject, ViewCntVisitFixedObject or
 * ViewCntVisitFixedBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IVisitFixedService
{
    Task<CntVisitFixedObject> GetById(int id, bool nullable = false);
    Task<ViewCntVisitFixedObject> GetFullById(int id, bool nullable = false);
    Task<ViewCntVisitFixedBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CntVisitFixedObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntVisitFixedObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CntVisitFixedObject> GetByCode(string code, bool nullable = false);
    Task<ViewCntVisitFixedObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntVisitFixedBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The listing methods take cmmKeyword as an optional nullable string that defaults to null.
    /// </summary>
    Task<List<CntVisitFixedObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCntVisitFixedObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCntVisitFixedBaseObject>> GetAllBase(string? cmmKeyword = null);
}
