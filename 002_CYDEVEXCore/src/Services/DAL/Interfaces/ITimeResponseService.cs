/*
 * Declares twelve awaitable queries for CntTimeResponseObject data: single reads by id or by code,
 * batch reads by a list of ids, and listings with an optional keyword, each in plain, View or
 * ViewBase shape.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TimeResponseService, the data access it offers through the DataBase service.
/// </summary>
public interface ITimeResponseService
{
    /// <summary>
    /// Single reads return a nullable-marked result, so callers should handle null. The nullable
    /// flag defaults to false.
    /// </summary>
    Task<CntTimeResponseObject?> GetById(int id, bool nullable = false);
    Task<ViewCntTimeResponseObject?> GetFullById(int id, bool nullable = false);
    Task<ViewCntTimeResponseBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<CntTimeResponseObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntTimeResponseObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntTimeResponseBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CntTimeResponseObject?> GetByCode(string code, bool nullable = false);
    Task<ViewCntTimeResponseObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntTimeResponseBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null for all three listings.
    /// </summary>
    Task<List<CntTimeResponseObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCntTimeResponseObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCntTimeResponseBaseObject>> GetAllBase(string? cmmKeyword = null);
}
