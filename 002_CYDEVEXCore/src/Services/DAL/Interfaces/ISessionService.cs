/*
 * Declares the asynchronous read contract for session records, each fetched in one of three
 * shapes: the record object, a full view object or a base view object.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ISessionService
{
    /// <summary>
    /// The nullable flag defaults to false; how a missing id is reported in either case is left to
    /// the implementing class.
    /// </summary>
    public Task<SegSessionObject> GetById(int id, bool nullable = false);
    public Task<ViewSegSessionObject> GetFullById(int id, bool nullable = false);
    public Task<ViewSegSessionBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<SegSessionObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewSegSessionObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewSegSessionBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<SegSessionObject> GetByCode(string code, bool nullable = false);
    public Task<ViewSegSessionObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewSegSessionBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional and is null when omitted.
    /// </summary>
    public Task<List<SegSessionObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewSegSessionObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewSegSessionBaseObject>> GetAllBase(string? cmmKeyword = null);
}
