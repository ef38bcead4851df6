/*
 * Declares twelve awaitable queries over EquTraceabilityObject records in plain,
 * ViewEquTraceabilityObject and ViewEquTraceabilityBaseObject forms, selected by id, by code or by
 * a list of ids, or listed.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TraceabilityService, the data access it offers through the DataBase service.
/// </summary>
public interface ITraceabilityService
{
    /// <summary>
    /// Id reads accept a nullable flag that defaults to false, and the declared result has no
    /// nullable mark.
    /// </summary>
    Task<EquTraceabilityObject> GetById(int id, bool nullable = false);
    Task<ViewEquTraceabilityObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquTraceabilityBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<EquTraceabilityObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquTraceabilityObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquTraceabilityBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquTraceabilityObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquTraceabilityObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquTraceabilityBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is declared as string with a null default, so it may be omitted.
    /// </summary>
    Task<List<EquTraceabilityObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewEquTraceabilityObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewEquTraceabilityBaseObject>> GetAllBase(string cmmKeyword = null);
}
