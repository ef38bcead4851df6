/*
 * Declares twelve lookups of EquDetailPayRentalObject records: by id, by code, by a list of ids,
 * and all records with an optional keyword. Each lookup returns the plain object, the full view or
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailPayRentalService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailPayRentalService
{
    Task<EquDetailPayRentalObject> GetById(int id, bool nullable = false);
    Task<ViewEquDetailPayRentalObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquDetailPayRentalBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The set lookups take the wanted ids as a List and return the matching records as a List,
    /// with no nullable flag.
    /// </summary>
    Task<List<EquDetailPayRentalObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquDetailPayRentalObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquDetailPayRentalBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquDetailPayRentalObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquDetailPayRentalObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquDetailPayRentalBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<EquDetailPayRentalObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquDetailPayRentalObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquDetailPayRentalBaseObject>> GetAllBase(string? cmmKeyword = null);
}
