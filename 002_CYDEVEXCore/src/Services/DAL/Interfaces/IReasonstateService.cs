/*
 * Declares twelve awaitable queries for DocReasonstateObject data, reached by id, by code, by a
 * list of ids or as a listing with an optional keyword. Each returns the plain, View or ViewBase
 * shape.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ReasonstateService, the data access it offers through the DataBase service.
/// </summary>
public interface IReasonstateService
{
    /// <summary>
    /// All three id-based reads accept a nullable flag, false by default, and return a result type
    /// without a nullable mark.
    /// </summary>
    Task<DocReasonstateObject> GetById(int id, bool nullable = false);
    Task<ViewDocReasonstateObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocReasonstateBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads return lists and take no flag.
    /// </summary>
    Task<List<DocReasonstateObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocReasonstateObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocReasonstateBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocReasonstateObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocReasonstateObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocReasonstateBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<DocReasonstateObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocReasonstateObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocReasonstateBaseObject>> GetAllBase(string? cmmKeyword = null);
}
