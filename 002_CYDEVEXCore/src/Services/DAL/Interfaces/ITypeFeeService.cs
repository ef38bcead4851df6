/*
 * Declares twelve awaitable queries for AlqTypeFeeObject records, selected by id, by code or by a
 * list of ids, or listed with an optional keyword. Each comes in the plain, ViewAlqTypeFeeObject
 * or ViewAlqTypeFeeBaseObject shape.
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
/// Contract of TypeFeeService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeFeeService
{
    /// <summary>
    /// Single reads by id accept a nullable flag that defaults to false.
    /// </summary>
    Task<AlqTypeFeeObject> GetById(int id, bool nullable = false);
    Task<ViewAlqTypeFeeObject> GetFullById(int id, bool nullable = false);
    Task<ViewAlqTypeFeeBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads take only a list of ids and return a list.
    /// </summary>
    Task<List<AlqTypeFeeObject>> GetSetByIds(List<int> ids);
    Task<List<ViewAlqTypeFeeObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewAlqTypeFeeBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<AlqTypeFeeObject> GetByCode(string code, bool nullable = false);
    Task<ViewAlqTypeFeeObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewAlqTypeFeeBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The three listings share a cmmKeyword that is null when omitted.
    /// </summary>
    Task<List<AlqTypeFeeObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewAlqTypeFeeObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewAlqTypeFeeBaseObject>> GetAllBase(string cmmKeyword = null);
}
