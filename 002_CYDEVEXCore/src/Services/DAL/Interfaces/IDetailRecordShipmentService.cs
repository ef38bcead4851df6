/*
 * Declares twelve lookups of GenDetailRecordShipmentObject records. Each of four lookups (by id,
 * by code, by a list of ids, and all records with an optional keyword) is offered in three shapes:
 * the plain object, the full view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DetailRecordShipmentService, the data access it offers through the DataBase service.
/// </summary>
public interface IDetailRecordShipmentService
{
    Task<GenDetailRecordShipmentObject> GetById(int id, bool nullable = false);
    Task<ViewGenDetailRecordShipmentObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenDetailRecordShipmentBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenDetailRecordShipmentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenDetailRecordShipmentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenDetailRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// The code lookups take a string code in place of the int id and otherwise match the id
    /// lookups, including the nullable flag that defaults to false.
    /// </summary>
    Task<GenDetailRecordShipmentObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenDetailRecordShipmentObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenDetailRecordShipmentBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GenDetailRecordShipmentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenDetailRecordShipmentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenDetailRecordShipmentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
