/*
 * Declares twelve lookups of GuiDetailBlockHomeObject records: by id, by code, by a list of ids,
 * and all records with an optional keyword, each as the plain object, the full view or the base
 * view. Single-record results are annotated as nullable.
 */
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailBlockHomeService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailBlockHomeService
{
    /// <summary>
    /// Because the single-record results are marked nullable, callers must handle a null record;
    /// the list results carry no such mark.
    /// </summary>
    Task<GuiDetailBlockHomeObject?> GetById(int id, bool nullable = false);
    Task<ViewGuiDetailBlockHomeObject?> GetFullById(int id, bool nullable = false);
    Task<ViewGuiDetailBlockHomeBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<GuiDetailBlockHomeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGuiDetailBlockHomeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGuiDetailBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GuiDetailBlockHomeObject?> GetByCode(string code, bool nullable = false);
    Task<ViewGuiDetailBlockHomeObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewGuiDetailBlockHomeBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<GuiDetailBlockHomeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGuiDetailBlockHomeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGuiDetailBlockHomeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
