/*
 * Declares asynchronous reads of EquOverhallObject data and its ViewEquOverhallObject and
 * ViewEquOverhallBaseObject views, by id, id list, code or optional keyword. The TransverseObjects
 * alias names the same namespace as the first using directive, so the qualified type names resolve
 * to the same classes as unqualified ones would.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TransverseObjects = CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OverhallService, the data access it offers through the DataBase service.
/// </summary>
public interface IOverhallService
{
    /// <summary>
    /// Single-item results are annotated nullable, so callers must allow for a null object;
    /// nullable defaults to false.
    /// </summary>
    Task<TransverseObjects.EquOverhallObject?> GetById(int id, bool nullable = false);
    Task<TransverseObjects.ViewEquOverhallObject?> GetFullById(int id, bool nullable = false);
    Task<TransverseObjects.ViewEquOverhallBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<TransverseObjects.EquOverhallObject>> GetSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewEquOverhallObject>> GetFullSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewEquOverhallBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TransverseObjects.EquOverhallObject?> GetByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewEquOverhallObject?> GetFullByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewEquOverhallBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword defaults to null.
    /// </summary>
    Task<List<TransverseObjects.EquOverhallObject>> GetAll(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewEquOverhallObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewEquOverhallBaseObject>> GetAllBase(string? cmmKeyword = null);
}
