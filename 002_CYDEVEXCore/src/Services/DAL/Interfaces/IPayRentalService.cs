/*
 * Declares the pay-rental read contract: twelve lookups by id, by id set, by code and over all
 * records, each offered in entity, full-view and base-view shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IPayRentalService
{
    // Get entities
    Task<EquPayRentalObject> GetById(int id, bool nullable = false);
    /// <summary>
    /// Calls made through this interface use the default nullable = false declared here, not any
    /// default in the implementation.
    /// </summary>
    Task<ViewEquPayRentalObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquPayRentalBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take no nullable flag; in PayRentalService an empty id list simply yields an
    /// empty list.
    /// </summary>
    Task<List<EquPayRentalObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquPayRentalObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquPayRentalBaseObject>> GetBaseSetByIds(List<int> ids);

    Task<EquPayRentalObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquPayRentalObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquPayRentalBaseObject> GetBaseByCode(string code, bool nullable = false);

    Task<List<EquPayRentalObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquPayRentalObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquPayRentalBaseObject>> GetAllBase(string? cmmKeyword = null);
}
