/*
 * Declares the awaitable read contract for ProStage records, returned as plain objects, full view
 * objects or base view objects.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IStageService
{
    /// <summary>
    /// Single-record lookups by id or by code carry a nullable flag that defaults to false.
    /// </summary>
    public Task<ProStageObject> GetById(int id, bool nullable = false);
    public Task<ViewProStageObject> GetFullById(int id, bool nullable = false);
    public Task<ViewProStageBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<ProStageObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewProStageObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewProStageBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<ProStageObject> GetByCode(string code, bool nullable = false);
    public Task<ViewProStageObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewProStageBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listing calls return a whole List and take an optional cmmKeyword, null by default.
    /// </summary>
    public Task<List<ProStageObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewProStageObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewProStageBaseObject>> GetAllBase(string? cmmKeyword = null);
}
