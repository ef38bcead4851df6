/*
 * Declares twelve awaitable queries for DocQuestionObject data, each in three result shapes: by
 * id, by code, by a list of ids, or as a full listing with an optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of QuestionService, the data access it offers through the DataBase service.
/// </summary>
public interface IQuestionService
{
    /// <summary>
    /// Single-record results are declared without a nullable mark. The nullable flag defaults to
    /// false when a caller omits it.
    /// </summary>
    Task<DocQuestionObject> GetById(int id, bool nullable = false);
    Task<ViewDocQuestionObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocQuestionBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The ids list is the only input for batch reads.
    /// </summary>
    Task<List<DocQuestionObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocQuestionObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocQuestionBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocQuestionObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocQuestionObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocQuestionBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<DocQuestionObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewDocQuestionObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewDocQuestionBaseObject>> GetAllBase(string? cmmKeyword = null);
}
