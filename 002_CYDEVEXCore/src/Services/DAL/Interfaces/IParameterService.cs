/*
 * Defines the asynchronous read contract for LicParameterObject data and its
 * ViewLicParameterObject and ViewLicParameterBaseObject views. Every type is written through the
 * TransverseObjects alias, which points at the same namespace already imported directly, so both
 * spellings refer to the same types.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TransverseObjects = CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ParameterService, the data access it offers through the DataBase service.
/// </summary>
public interface IParameterService
{
    /// <summary>
    /// The nullable-annotated return means the awaited value may be null; pass nullable only when
    /// the false default is not wanted.
    /// </summary>
    Task<TransverseObjects.LicParameterObject?> GetById(int id, bool nullable = false);
    Task<TransverseObjects.ViewLicParameterObject?> GetFullById(int id, bool nullable = false);
    Task<TransverseObjects.ViewLicParameterBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch lookups return a List and are not annotated nullable.
    /// </summary>
    Task<List<TransverseObjects.LicParameterObject>> GetSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewLicParameterObject>> GetFullSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewLicParameterBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TransverseObjects.LicParameterObject?> GetByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewLicParameterObject?> GetFullByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewLicParameterBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<TransverseObjects.LicParameterObject>> GetAll(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewLicParameterObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewLicParameterBaseObject>> GetAllBase(string? cmmKeyword = null);
}
