/*
 * Declares twelve lookups of AlqDetailClearanceObject records. Each of four lookups (by id, by
 * code, by a list of ids, and all records with a keyword) comes as the plain object, the full view
 * and the base view, and the single-record results are annotated as nullable.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailClearanceService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailClearanceService
{
    /// <summary>
    /// A caller of the id or code lookups must allow for a null result, whatever value the nullable
    /// flag, which defaults to false, is given.
    /// </summary>
    Task<AlqDetailClearanceObject?> GetById(int id, bool nullable = false);
    Task<ViewAlqDetailClearanceObject?> GetFullById(int id, bool nullable = false);
    Task<ViewAlqDetailClearanceBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<AlqDetailClearanceObject>> GetSetByIds(List<int> ids);
    Task<List<ViewAlqDetailClearanceObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewAlqDetailClearanceBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<AlqDetailClearanceObject?> GetByCode(string code, bool nullable = false);
    Task<ViewAlqDetailClearanceObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewAlqDetailClearanceBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<AlqDetailClearanceObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewAlqDetailClearanceObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewAlqDetailClearanceBaseObject>> GetAllBase(string? cmmKeyword = null);
}
