/*
 * Declares twelve lookups of EquCycleHorometerObject records. There are four ways to look them up,
 * by id, by code, by a list of ids, and all records with an optional keyword, and each is offered
 * as the plain object, the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of CycleHorometerService, the data access it offers through the DataBase service.
/// </summary>
public interface ICycleHorometerService
{
    /// <summary>
    /// The id and code lookups take a nullable flag that defaults to false, so a call that omits it
    /// passes false.
    /// </summary>
    Task<EquCycleHorometerObject> GetById(int id, bool nullable = false);
    Task<ViewEquCycleHorometerObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquCycleHorometerBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<EquCycleHorometerObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquCycleHorometerObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquCycleHorometerBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquCycleHorometerObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquCycleHorometerObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquCycleHorometerBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquCycleHorometerObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquCycleHorometerObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquCycleHorometerBaseObject>> GetAllBase(string? cmmKeyword = null);
}
