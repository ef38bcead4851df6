/*
 * Declares async reads of service-type records as GenTypeServiceObject or its full and base views.
 * Records are selected by id, by code, by a list of ids, or with no key for a full listing.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeServiceService
{
    /// <summary>
    /// The id and code single-record variants all default nullable to false; batch and listing
    /// methods have no such parameter.
    /// </summary>
    Task<GenTypeServiceObject> GetById(int id, bool nullable = false);
    Task<ViewGenTypeServiceObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenTypeServiceBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenTypeServiceObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenTypeServiceObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenTypeServiceBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenTypeServiceObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenTypeServiceObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenTypeServiceBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GenTypeServiceObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenTypeServiceObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenTypeServiceBaseObject>> GetAllBase(string? cmmKeyword = null);
}
