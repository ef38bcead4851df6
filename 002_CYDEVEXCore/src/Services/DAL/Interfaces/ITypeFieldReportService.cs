/*
 * Declares twelve awaitable queries for RepTypeFieldReportObject data: single reads by id or by
 * code, batch reads by a list of ids, and listings with an optional keyword. Each returns the
 * plain object, ViewRepTypeFieldReportObject or ViewRepTypeFieldReportBaseObject.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using ResponseCode = CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using DataBase = CYDEVEX.Core.Utility.SettingsFiles.DataBase;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeFieldReportService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeFieldReportService
{
    /// <summary>
    /// Id reads accept a nullable flag, false unless given, and declare results without a nullable
    /// mark.
    /// </summary>
    Task<RepTypeFieldReportObject> GetById(int id, bool nullable = false);
    Task<ViewRepTypeFieldReportObject> GetFullById(int id, bool nullable = false);
    Task<ViewRepTypeFieldReportBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set reads return lists in the same shape as their single-read counterparts.
    /// </summary>
    Task<List<RepTypeFieldReportObject>> GetSetByIds(List<int> ids);
    Task<List<ViewRepTypeFieldReportObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewRepTypeFieldReportBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<RepTypeFieldReportObject> GetByCode(string code, bool nullable = false);
    Task<ViewRepTypeFieldReportObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewRepTypeFieldReportBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is declared as string with a null default.
    /// </summary>
    Task<List<RepTypeFieldReportObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewRepTypeFieldReportObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewRepTypeFieldReportBaseObject>> GetAllBase(string cmmKeyword = null);
}
