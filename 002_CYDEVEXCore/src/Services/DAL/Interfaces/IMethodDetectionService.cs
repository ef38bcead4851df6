/*
 * Exposes asynchronous lookups of DisMethodDetectionObject data in three result shapes: the plain
 * object, ViewDisMethodDetectionObject and ViewDisMethodDetectionBaseObject. The same choice of
 * shape is repeated across lookup by id, by id list, by code and over all records.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of MethodDetectionService, the data access it offers through the DataBase service.
/// </summary>
public interface IMethodDetectionService
{
    /// <summary>
    /// nullable defaults to false.
    /// </summary>
    Task<DisMethodDetectionObject> GetById(int id, bool nullable = false);
    Task<ViewDisMethodDetectionObject> GetFullById(int id, bool nullable = false);
    Task<ViewDisMethodDetectionBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<DisMethodDetectionObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDisMethodDetectionObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDisMethodDetectionBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DisMethodDetectionObject> GetByCode(string code, bool nullable = false);
    Task<ViewDisMethodDetectionObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDisMethodDetectionBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is typed as plain string yet defaults to null, so GetAll() with no argument hands
    /// the implementation a null keyword.
    /// </summary>
    Task<List<DisMethodDetectionObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewDisMethodDetectionObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewDisMethodDetectionBaseObject>> GetAllBase(string cmmKeyword = null);
}
