/*
 * Declares read access to GuiBlockHome records: single lookups by id or code, set lookups by ids,
 * and listings by optional keyword, each in three projections.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IBlockHomeService
{
    /// <summary>
    /// Every single-record lookup takes a nullable flag that defaults to false.
    /// </summary>
    Task<GuiBlockHomeObject> GetById(int id, bool nullable = false);
    Task<ViewGuiBlockHomeObject> GetFullById(int id, bool nullable = false);
    Task<ViewGuiBlockHomeBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GuiBlockHomeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGuiBlockHomeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGuiBlockHomeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GuiBlockHomeObject> GetByCode(string code, bool nullable = false);
    Task<ViewGuiBlockHomeObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGuiBlockHomeBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings accept an optional keyword that is null when omitted.
    /// </summary>
    Task<List<GuiBlockHomeObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGuiBlockHomeObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGuiBlockHomeBaseObject>> GetAllBase(string? cmmKeyword = null);
}
