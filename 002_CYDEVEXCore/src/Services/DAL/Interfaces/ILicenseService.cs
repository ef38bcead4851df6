/*
 * Declares twelve lookups of LicLicenseObject records: by id, by code, by a list of ids, and all
 * records with an optional keyword. Each lookup comes as the plain object, the full view or the
 * base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of LicenseService, the data access it offers through the DataBase service.
/// </summary>
public interface ILicenseService
{
    Task<LicLicenseObject> GetById(int id, bool nullable = false);
    Task<ViewLicLicenseObject> GetFullById(int id, bool nullable = false);
    Task<ViewLicLicenseBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<LicLicenseObject>> GetSetByIds(List<int> ids);
    Task<List<ViewLicLicenseObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewLicLicenseBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<LicLicenseObject> GetByCode(string code, bool nullable = false);
    Task<ViewLicLicenseObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewLicLicenseBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The keyword is declared as string rather than string?, with null as its default, so a call
    /// with no argument passes null.
    /// </summary>
    Task<List<LicLicenseObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewLicLicenseObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewLicLicenseBaseObject>> GetAllBase(string cmmKeyword = null);
}
