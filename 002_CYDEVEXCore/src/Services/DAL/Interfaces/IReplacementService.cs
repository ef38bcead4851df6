/*
 * Declares twelve awaitable queries for CatReplacementObject data: single reads by id or code,
 * batch reads by a list of ids, and listings with an optional keyword, each in three result
 * shapes.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ReplacementService, the data access it offers through the DataBase service.
/// </summary>
public interface IReplacementService
{
    /// <summary>
    /// The nullable flag on single reads defaults to false, and the declared results carry no
    /// nullable mark.
    /// </summary>
    Task<CatReplacementObject> GetById(int id, bool nullable = false);
    Task<ViewCatReplacementObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatReplacementBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatReplacementObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatReplacementObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatReplacementBaseObject>> GetBaseSetByIds(List<int> ids);
    /// <summary>
    /// Code lookups take the code as a string and mirror the id lookups.
    /// </summary>
    Task<CatReplacementObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatReplacementObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatReplacementBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<CatReplacementObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatReplacementObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatReplacementBaseObject>> GetAllBase(string? cmmKeyword = null);
}
