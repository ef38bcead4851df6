/*
 * Declares twelve awaitable queries for TerThirdObject records, returned as the plain object,
 * ViewTerThirdObject or ViewTerThirdBaseObject.
 */
using Microsoft.AspNetCore.Mvc;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ThirdService, the data access it offers through the DataBase service.
/// </summary>
public interface IThirdService
{
    /// <summary>
    /// Id and code lookups return nullable-marked results and accept a nullable flag that is false
    /// when omitted.
    /// </summary>
    Task<TerThirdObject?> GetById(int id, bool nullable = false);
    Task<ViewTerThirdObject?> GetFullById(int id, bool nullable = false);
    Task<ViewTerThirdBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set lookups take a list of ids and return a list of the matching shape.
    /// </summary>
    Task<List<TerThirdObject>> GetSetByIds(List<int> ids);
    Task<List<ViewTerThirdObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewTerThirdBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TerThirdObject?> GetByCode(string code, bool nullable = false);
    Task<ViewTerThirdObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewTerThirdBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword argument may be left out, which passes null.
    /// </summary>
    Task<List<TerThirdObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewTerThirdObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewTerThirdBaseObject>> GetAllBase(string? cmmKeyword = null);
}
