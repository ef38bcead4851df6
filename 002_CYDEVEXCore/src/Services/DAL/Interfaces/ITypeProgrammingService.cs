/*
 * Declares the asynchronous retrieval contract for programming-type records. It offers single
 * reads by id or code, batch reads by a list of ids, and full listings that take an optional
 * keyword, each available as OrtTypeProgrammingObject or as its full or base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeProgrammingService
{
    /// <summary>
    /// Passing only the id leaves nullable at false; the full and base variants below share this
    /// signature.
    /// </summary>
    Task<OrtTypeProgrammingObject> GetById(int id, bool nullable = false);
    Task<ViewOrtTypeProgrammingObject> GetFullById(int id, bool nullable = false);
    Task<ViewOrtTypeProgrammingBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<OrtTypeProgrammingObject>> GetSetByIds(List<int> ids);
    Task<List<ViewOrtTypeProgrammingObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewOrtTypeProgrammingBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<OrtTypeProgrammingObject> GetByCode(string code, bool nullable = false);
    Task<ViewOrtTypeProgrammingObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewOrtTypeProgrammingBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<OrtTypeProgrammingObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewOrtTypeProgrammingObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewOrtTypeProgrammingBaseObject>> GetAllBase(string? cmmKeyword = null);
}
