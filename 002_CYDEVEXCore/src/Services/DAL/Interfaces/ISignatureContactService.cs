/*
 * Offers read-only asynchronous lookups for GenSignatureContact records, with each lookup given
 * three times so callers can choose between the plain object, the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Members are grouped by key: a single id, a list of ids, a code, and all records.
/// </summary>
public interface ISignatureContactService
{
    public Task<GenSignatureContactObject> GetById(int id, bool nullable = false);
    public Task<ViewGenSignatureContactObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenSignatureContactBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<GenSignatureContactObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenSignatureContactObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenSignatureContactBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<GenSignatureContactObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenSignatureContactObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenSignatureContactBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The listing trio takes an optional cmmKeyword, which is null when not supplied.
    /// </summary>
    public Task<List<GenSignatureContactObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenSignatureContactObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenSignatureContactBaseObject>> GetAllBase(string? cmmKeyword = null);
}
