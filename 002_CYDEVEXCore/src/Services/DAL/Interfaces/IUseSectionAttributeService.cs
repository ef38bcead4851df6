/*
 * Lays out asynchronous reads of use-section-attribute records as CatUseSectionAttributeObject,
 * ViewCatUseSectionAttributeObject or ViewCatUseSectionAttributeBaseObject. Records are fetched
 * singly by id or code, in batches by a list of ids, or all at once with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IUseSectionAttributeService
{
    Task<CatUseSectionAttributeObject> GetById(int id, bool nullable = false);
    Task<ViewCatUseSectionAttributeObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatUseSectionAttributeBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatUseSectionAttributeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatUseSectionAttributeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatUseSectionAttributeBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Single-record lookups by code take the same nullable flag as those by id, false when
    /// omitted.
    /// </summary>
    Task<CatUseSectionAttributeObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatUseSectionAttributeObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatUseSectionAttributeBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<CatUseSectionAttributeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatUseSectionAttributeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatUseSectionAttributeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
