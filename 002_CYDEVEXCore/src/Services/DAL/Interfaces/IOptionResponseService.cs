/*
 * Declares the asynchronous lookups for DocOptionResponseObject data. Callers choose a key, one
 * id, a list of ids, one code or an optional keyword, and a result shape, the plain object,
 * ViewDocOptionResponseObject or ViewDocOptionResponseBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OptionResponseService, the data access it offers through the DataBase service.
/// </summary>
public interface IOptionResponseService
{
    Task<DocOptionResponseObject> GetById(int id, bool nullable = false);
    Task<ViewDocOptionResponseObject> GetFullById(int id, bool nullable = false);
    Task<ViewDocOptionResponseBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The set variants take a List of ids and resolve to a List, with no nullable flag.
    /// </summary>
    Task<List<DocOptionResponseObject>> GetSetByIds(List<int> ids);
    Task<List<ViewDocOptionResponseObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewDocOptionResponseBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<DocOptionResponseObject> GetByCode(string code, bool nullable = false);
    Task<ViewDocOptionResponseObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewDocOptionResponseBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The default keyword is null despite the plain string type.
    /// </summary>
    Task<List<DocOptionResponseObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewDocOptionResponseObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewDocOptionResponseBaseObject>> GetAllBase(string cmmKeyword = null);
}
