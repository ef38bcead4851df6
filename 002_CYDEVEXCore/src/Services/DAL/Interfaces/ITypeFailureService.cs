/*
 * Declares twelve awaitable queries for EquTypeFailureObject data: single reads by id or by code,
 * batch reads by a list of ids, and listings with an optional keyword. Each returns the plain
 * object, ViewEquTypeFailureObject or ViewEquTypeFailureBaseObject.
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
/// Contract of TypeFailureService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeFailureService
{
    /// <summary>
    /// Id reads take a nullable flag, false by default, and declare a result with no nullable mark.
    /// </summary>
    Task<EquTypeFailureObject> GetById(int id, bool nullable = false);
    Task<ViewEquTypeFailureObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquTypeFailureBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<EquTypeFailureObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquTypeFailureObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquTypeFailureBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code reads mirror the id reads, with a string code as the key.
    /// </summary>
    Task<EquTypeFailureObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquTypeFailureObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquTypeFailureBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null.
    /// </summary>
    Task<List<EquTypeFailureObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewEquTypeFailureObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewEquTypeFailureBaseObject>> GetAllBase(string cmmKeyword = null);
}
