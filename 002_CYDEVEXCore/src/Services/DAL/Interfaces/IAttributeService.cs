/*
 * Attribute read contract with twelve lookups covering one, several or all records, each returned
 * as the plain object or as its full or base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IAttributeService
{
    /// <summary>
    /// Return types here are not nullable-annotated, and the nullable flag, false by default, is
    /// the only null-related input.
    /// </summary>
    Task<CatAttributeObject> GetById(int id, bool nullable = false);
    Task<ViewCatAttributeObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatAttributeBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatAttributeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatAttributeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatAttributeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatAttributeObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatAttributeObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatAttributeBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Passing no keyword leaves cmmKeyword null.
    /// </summary>
    Task<List<CatAttributeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatAttributeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatAttributeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
