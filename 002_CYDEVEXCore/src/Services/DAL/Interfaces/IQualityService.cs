/*
 * Declares twelve awaitable queries for ProQualityObject data, selected by id, by code or by a
 * list of ids, or listed with an optional keyword. Each returns the plain object,
 * ViewProQualityObject or ViewProQualityBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of QualityService, the data access it offers through the DataBase service.
/// </summary>
public interface IQualityService
{
    Task<ProQualityObject?> GetById(int id, bool nullable = false);
    Task<ViewProQualityObject?> GetFullById(int id, bool nullable = false);
    Task<ViewProQualityBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch variants take no nullable flag and return a list rather than a nullable single result.
    /// </summary>
    Task<List<ProQualityObject>> GetSetByIds(List<int> ids);
    Task<List<ViewProQualityObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewProQualityBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<ProQualityObject?> GetByCode(string code, bool nullable = false);
    Task<ViewProQualityObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewProQualityBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null when omitted.
    /// </summary>
    Task<List<ProQualityObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewProQualityObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewProQualityBaseObject>> GetAllBase(string? cmmKeyword = null);
}
