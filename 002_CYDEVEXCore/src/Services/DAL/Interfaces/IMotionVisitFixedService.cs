/*
 * Describes twelve asynchronous queries for CntMotionVisitFixedObject records. Each query exists
 * in three forms that differ only in the returned type, the record itself,
 * ViewCntMotionVisitFixedObject or ViewCntMotionVisitFixedBaseObject, so a caller picks the shape
 * it needs without changing the lookup key.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of MotionVisitFixedService, the data access it offers through the DataBase service.
/// </summary>
public interface IMotionVisitFixedService
{
    Task<CntMotionVisitFixedObject> GetById(int id, bool nullable = false);
    Task<ViewCntMotionVisitFixedObject> GetFullById(int id, bool nullable = false);
    Task<ViewCntMotionVisitFixedBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CntMotionVisitFixedObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntMotionVisitFixedObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntMotionVisitFixedBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Looks up by string code instead of numeric id, with the same optional nullable flag,
    /// defaulting to false, as the id lookups.
    /// </summary>
    Task<CntMotionVisitFixedObject> GetByCode(string code, bool nullable = false);
    Task<ViewCntMotionVisitFixedObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntMotionVisitFixedBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The default keyword is null.
    /// </summary>
    Task<List<CntMotionVisitFixedObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewCntMotionVisitFixedObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewCntMotionVisitFixedBaseObject>> GetAllBase(string cmmKeyword = null);
}
