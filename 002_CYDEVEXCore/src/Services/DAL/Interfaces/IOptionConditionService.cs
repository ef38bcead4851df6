/*
 * Declares asynchronous queries for DocOptionConditionObject records in plain, Full view and Base
 * view forms, looked up by id, id list, code or optional keyword.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OptionConditionService, the data access it offers through the DataBase service.
/// </summary>
public interface IOptionConditionService
{
    /// <summary>
    /// Result types carry a nullable annotation, so null is a possible awaited value; nullable
    /// defaults to false.
    /// </summary>
    Task<DocOptionConditionObject?> GetById(int id, bool nullable = false);
    Task<ViewDocOptionConditionObject?> GetFullById(int id, bool nullable = false);
    Task<ViewDocOptionConditionBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<DocOptionConditionObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocOptionConditionObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocOptionConditionBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Matches on a string code rather than an int id, with the same nullable result annotation.
    /// </summary>
    Task<DocOptionConditionObject?> GetByCode(string code, bool nullable = false);
    Task<ViewDocOptionConditionObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocOptionConditionBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<DocOptionConditionObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocOptionConditionObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocOptionConditionBaseObject>> GetAllBase(string? cmmKeyword = null);
}
