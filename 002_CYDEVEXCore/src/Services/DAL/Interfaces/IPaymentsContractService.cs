/*
 * Declares twelve asynchronous queries over CntPaymentsContractObject data, naming each type
 * through the TransverseObjects alias of the already imported namespace. Each key, one id, a list
 * of ids, one code or an optional keyword, is offered in three result shapes: the object itself,
 * ViewCntPaymentsContractObject or ViewCntPaymentsContractBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TransverseObjects = CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of PaymentsContractService, the data access it offers through the DataBase service.
/// </summary>
public interface IPaymentsContractService
{
    /// <summary>
    /// Single lookups may yield null per their annotation, and nullable stays false unless passed.
    /// </summary>
    Task<TransverseObjects.CntPaymentsContractObject?> GetById(int id, bool nullable = false);
    Task<TransverseObjects.ViewCntPaymentsContractObject?> GetFullById(int id, bool nullable = false);
    Task<TransverseObjects.ViewCntPaymentsContractBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<TransverseObjects.CntPaymentsContractObject>> GetSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewCntPaymentsContractObject>> GetFullSetByIds(List<int> ids);
    Task<List<TransverseObjects.ViewCntPaymentsContractBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<TransverseObjects.CntPaymentsContractObject?> GetByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewCntPaymentsContractObject?> GetFullByCode(string code, bool nullable = false);
    Task<TransverseObjects.ViewCntPaymentsContractBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is a nullable string defaulting to null, so GetAll() with no argument is allowed.
    /// </summary>
    Task<List<TransverseObjects.CntPaymentsContractObject>> GetAll(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewCntPaymentsContractObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<TransverseObjects.ViewCntPaymentsContractBaseObject>> GetAllBase(string? cmmKeyword = null);
}
