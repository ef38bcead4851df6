/*
 * Declares asynchronous reads of user records: the common id, code, batch and listing lookups in
 * object, full view and base view shapes. It adds queries by group ids, by two optional flags, and
 * for the current user, all returning SegUserObject.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IUserService
{
    Task<SegUserObject> GetById(int id, bool nullable = false);
    Task<ViewSegUserObject> GetFullById(int id, bool nullable = false);
    Task<ViewSegUserBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<SegUserObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSegUserObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSegUserBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<SegUserObject> GetByCode(string code, bool nullable = false);
    Task<ViewSegUserObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSegUserBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<SegUserObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewSegUserObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewSegUserBaseObject>> GetAllBase(string? cmmKeyword = null);
    /// <summary>
    /// isEnabled is a nullable bool without a default, so callers must pass it explicitly, null
    /// included.
    /// </summary>
    Task<List<SegUserObject>> GetByGroups(List<int> idsGroups, bool? isEnabled);
    /// <summary>
    /// Both flags are nullable bools with no default and must be supplied.
    /// </summary>
    Task<List<SegUserObject>> GetAllFiltered(bool? isCoordinator, bool? isEnabled);
    Task<SegUserObject> GetCurrentUser();
}
