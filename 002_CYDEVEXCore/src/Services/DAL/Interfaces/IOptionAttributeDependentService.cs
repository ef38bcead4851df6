/*
 * Declares asynchronous reads of EquOptionAttributeDependentObject data and its two view types, by
 * id, id list, code or optional keyword.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OptionAttributeDependentService, the data access it offers through the DataBase service.
/// </summary>
public interface IOptionAttributeDependentService
{
    /// <summary>
    /// The single lookups have nullable-annotated results, so a caller must be ready for a null
    /// object; nullable is optional and false when omitted.
    /// </summary>
    Task<EquOptionAttributeDependentObject?> GetById(int id, bool nullable = false);
    Task<ViewEquOptionAttributeDependentObject?> GetFullById(int id, bool nullable = false);
    Task<ViewEquOptionAttributeDependentBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The list methods are not annotated as nullable, unlike the single-item lookups.
    /// </summary>
    Task<List<EquOptionAttributeDependentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquOptionAttributeDependentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquOptionAttributeDependentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquOptionAttributeDependentObject?> GetByCode(string code, bool nullable = false);
    Task<ViewEquOptionAttributeDependentObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquOptionAttributeDependentBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquOptionAttributeDependentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquOptionAttributeDependentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquOptionAttributeDependentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
