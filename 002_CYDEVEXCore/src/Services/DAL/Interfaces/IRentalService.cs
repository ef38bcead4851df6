/*
 * Declares twelve awaitable queries over EquRentalObject records, returned in plain,
 * ViewEquRentalObject or ViewEquRentalBaseObject form.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of RentalService, the data access it offers through the DataBase service.
/// </summary>
public interface IRentalService
{
    /// <summary>
    /// Every id-based and code-based read takes a nullable flag, false by default.
    /// </summary>
    Task<EquRentalObject> GetById(int id, bool nullable = false);
    Task<ViewEquRentalObject> GetFullById(int id, bool nullable = false);
    Task<ViewEquRentalBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads take a list of ids and return a list in the matching shape.
    /// </summary>
    Task<List<EquRentalObject>> GetSetByIds(List<int> ids);
    Task<List<ViewEquRentalObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewEquRentalBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<EquRentalObject> GetByCode(string code, bool nullable = false);
    Task<ViewEquRentalObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewEquRentalBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings accept an optional cmmKeyword, null by default.
    /// </summary>
    Task<List<EquRentalObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewEquRentalObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewEquRentalBaseObject>> GetAllBase(string? cmmKeyword = null);
}
