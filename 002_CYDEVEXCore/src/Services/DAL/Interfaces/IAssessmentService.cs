/*
 * Data-layer read contract for assessment records, offered in plain, full-view and base-view
 * forms, looked up by id, id list, code or an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IAssessmentService
{
    /// <summary>
    /// Single lookups by id are declared to return nullable objects, so callers should handle null
    /// whatever value the nullable flag has.
    /// </summary>
    Task<DocAssessmentObject?> GetById(int id, bool nullable = false);
    Task<ViewDocAssessmentObject?> GetFullById(int id, bool nullable = false);
    Task<ViewDocAssessmentBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<DocAssessmentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocAssessmentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocAssessmentBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups carry the same nullable return annotation.
    /// </summary>
    Task<DocAssessmentObject?> GetByCode(string code, bool nullable = false);
    Task<ViewDocAssessmentObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocAssessmentBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<DocAssessmentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocAssessmentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocAssessmentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
