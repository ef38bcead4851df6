/*
 * Declares Task-returning lookups for unit records by id, by code, by a list of ids, or with no
 * key. Each lookup is offered in the GenUnitObject, full view or base view shape.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IUnitService
{
    Task<GenUnitObject> GetById(int id, bool nullable = false);
    Task<ViewGenUnitObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenUnitBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenUnitObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenUnitObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenUnitBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenUnitObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenUnitObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenUnitBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is nullable and optional, so GetAll() with no argument compiles.
    /// </summary>
    Task<List<GenUnitObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenUnitObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenUnitBaseObject>> GetAllBase(string? cmmKeyword = null);
}
