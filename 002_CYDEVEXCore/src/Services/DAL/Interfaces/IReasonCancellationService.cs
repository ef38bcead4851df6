/*
 * Declares twelve awaitable queries over OrtReasonCancellationObject records, returned as the
 * plain object, the ViewOrtReasonCancellationObject shape or the
 * ViewOrtReasonCancellationBaseObject shape.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ReasonCancellationService, the data access it offers through the DataBase service.
/// </summary>
public interface IReasonCancellationService
{
    /// <summary>
    /// The same id can be read in any of the three shapes. Each id read accepts a nullable flag
    /// that defaults to false.
    /// </summary>
    Task<OrtReasonCancellationObject> GetById(int id, bool nullable = false);
    Task<ViewOrtReasonCancellationObject> GetFullById(int id, bool nullable = false);
    Task<ViewOrtReasonCancellationBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<OrtReasonCancellationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewOrtReasonCancellationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewOrtReasonCancellationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<OrtReasonCancellationObject> GetByCode(string code, bool nullable = false);
    Task<ViewOrtReasonCancellationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewOrtReasonCancellationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings take an optional cmmKeyword, null by default.
    /// </summary>
    Task<List<OrtReasonCancellationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewOrtReasonCancellationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewOrtReasonCancellationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
