/*
 * Supplies asynchronous reads for EquStateEquipment records through twelve methods that pair four
 * ways of finding records with three result shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IStateEquipmentService
{
    /// <summary>
    /// The nullable flag defaults to false for lookups by id and, further down, by code.
    /// </summary>
    public Task<EquStateEquipmentObject> GetById(int id, bool nullable = false);
    public Task<ViewEquStateEquipmentObject> GetFullById(int id, bool nullable = false);
    public Task<ViewEquStateEquipmentBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a List of ids and hand back a List.
    /// </summary>
    public Task<List<EquStateEquipmentObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewEquStateEquipmentObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewEquStateEquipmentBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<EquStateEquipmentObject> GetByCode(string code, bool nullable = false);
    public Task<ViewEquStateEquipmentObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewEquStateEquipmentBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional and is null when omitted.
    /// </summary>
    public Task<List<EquStateEquipmentObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewEquStateEquipmentObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewEquStateEquipmentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
