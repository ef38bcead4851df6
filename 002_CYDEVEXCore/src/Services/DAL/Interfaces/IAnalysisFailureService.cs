/*
 * Read contract for analysis failure records, with plain, full-view and base-view lookups by id,
 * id list, code and keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IAnalysisFailureService
{
    /// <summary>
    /// Unlike several sibling contracts, the single-record lookups here declare nullable return
    /// types, so callers must handle a null result.
    /// </summary>
    Task<EquAnalysisFailureObject?> GetById(int id, bool nullable = false);
    Task<ViewEquAnalysisFailureObject?> GetFullById(int id, bool nullable = false);
    Task<ViewEquAnalysisFailureBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// List lookups return non-nullable lists of non-nullable items.
    /// </summary>
    Task<List<EquAnalysisFailureObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquAnalysisFailureObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquAnalysisFailureBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquAnalysisFailureObject?> GetByCode(string code, bool nullable = false);
    Task<ViewEquAnalysisFailureObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquAnalysisFailureBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquAnalysisFailureObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquAnalysisFailureObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquAnalysisFailureBaseObject>> GetAllBase(string? cmmKeyword = null);
}
