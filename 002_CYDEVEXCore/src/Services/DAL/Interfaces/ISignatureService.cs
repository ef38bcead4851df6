/*
 * Specifies asynchronous reads for GenSignature records by id, by id list, by code or as a
 * listing, each in plain, full-view and base-view form.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ISignatureService
{
    /// <summary>
    /// nullable defaults to false; what it changes for an unknown id is decided by the implementing
    /// class.
    /// </summary>
    public Task<GenSignatureObject> GetById(int id, bool nullable = false);
    public Task<ViewGenSignatureObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenSignatureBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch calls take the ids as a List.
    /// </summary>
    public Task<List<GenSignatureObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenSignatureObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenSignatureBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<GenSignatureObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenSignatureObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenSignatureBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional and defaults to null.
    /// </summary>
    public Task<List<GenSignatureObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenSignatureObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenSignatureBaseObject>> GetAllBase(string? cmmKeyword = null);
}
