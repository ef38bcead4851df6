/*
 * Declares awaitable read access to GenShipmentMail records; each method returns a Task of a plain
 * object, a full view object or a base view object, or a list of them.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IShipmentMailService
{
    public Task<GenShipmentMailObject> GetById(int id, bool nullable = false);
    public Task<ViewGenShipmentMailObject> GetFullById(int id, bool nullable = false);
    public Task<ViewGenShipmentMailBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<GenShipmentMailObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewGenShipmentMailObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewGenShipmentMailBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups accept a string code plus the same nullable flag as the id lookups, false by
    /// default.
    /// </summary>
    public Task<GenShipmentMailObject> GetByCode(string code, bool nullable = false);
    public Task<ViewGenShipmentMailObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewGenShipmentMailBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword may be left out, in which case it is null.
    /// </summary>
    public Task<List<GenShipmentMailObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewGenShipmentMailObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewGenShipmentMailBaseObject>> GetAllBase(string? cmmKeyword = null);
}
