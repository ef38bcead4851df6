/*
 * Provides the asynchronous read contract for EquOptionAttributeObject data, with each lookup
 * offered as the plain object, ViewEquOptionAttributeObject or ViewEquOptionAttributeBaseObject.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OptionAttributeService, the data access it offers through the DataBase service.
/// </summary>
public interface IOptionAttributeService
{
    /// <summary>
    /// Single-item results are marked nullable, so the awaited value may be null and must be
    /// checked before use.
    /// </summary>
    Task<EquOptionAttributeObject?> GetById(int id, bool nullable = false);
    Task<ViewEquOptionAttributeObject?> GetFullById(int id, bool nullable = false);
    Task<ViewEquOptionAttributeBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The id-list variants return lists whose elements are declared non-nullable.
    /// </summary>
    Task<List<EquOptionAttributeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquOptionAttributeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquOptionAttributeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquOptionAttributeObject?> GetByCode(string code, bool nullable = false);
    Task<ViewEquOptionAttributeObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquOptionAttributeBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Omitting cmmKeyword passes null, which lets GetAll() be called without arguments.
    /// </summary>
    Task<List<EquOptionAttributeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquOptionAttributeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquOptionAttributeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
