/*
 * Declares twelve awaitable queries for GenRecordShipmentObject data, selected by id, by code or
 * by a list of ids, or listed with an optional keyword. Each is offered as the plain object, the
 * ViewGenRecordShipmentObject form or the ViewGenRecordShipmentBaseObject form.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of RecordShipmentService, the data access it offers through the DataBase service.
/// </summary>
public interface IRecordShipmentService
{
    /// <summary>
    /// Id-based reads take a nullable flag defaulting to false and declare a result without a
    /// nullable mark.
    /// </summary>
    Task<GenRecordShipmentObject> GetById(int id, bool nullable = false);
    Task<ViewGenRecordShipmentObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenRecordShipmentBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenRecordShipmentObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenRecordShipmentObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenRecordShipmentObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenRecordShipmentObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenRecordShipmentBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is null when omitted.
    /// </summary>
    Task<List<GenRecordShipmentObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenRecordShipmentObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenRecordShipmentBaseObject>> GetAllBase(string? cmmKeyword = null);
}
