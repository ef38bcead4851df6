/*
 * Read-only data-layer contract for GenAccessFenvovel records, with every lookup offered in three
 * shapes: the plain object, a full view and a base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IAccessFenvovelService
{
    /// <summary>
    /// The nullable flag defaults to false, and only the single-record lookups by id or code take
    /// it; the set and list lookups do not.
    /// </summary>
    Task<GenAccessFenvovelObject> GetById(int id, bool nullable = false);
    Task<ViewGenAccessFenvovelObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenAccessFenvovelBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenAccessFenvovelObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenAccessFenvovelObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenAccessFenvovelBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenAccessFenvovelObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenAccessFenvovelObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenAccessFenvovelBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The three GetAll variants share an optional keyword that is null when omitted.
    /// </summary>
    Task<List<GenAccessFenvovelObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenAccessFenvovelObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenAccessFenvovelBaseObject>> GetAllBase(string? cmmKeyword = null);
}
