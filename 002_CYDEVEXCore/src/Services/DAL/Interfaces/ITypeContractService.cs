/*
 * Declares twelve awaitable queries over CntTypeContractObject records in plain,
 * ViewCntTypeContractObject and ViewCntTypeContractBaseObject shapes.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeContractService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeContractService
{
    /// <summary>
    /// Id and code reads return nullable-marked results, so callers must allow for null. Their
    /// nullable flag is false unless given.
    /// </summary>
    Task<CntTypeContractObject?> GetById(int id, bool nullable = false);
    Task<ViewCntTypeContractObject?> GetFullById(int id, bool nullable = false);
    Task<ViewCntTypeContractBaseObject?> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads by a list of ids return lists, which carry no nullable mark.
    /// </summary>
    Task<List<CntTypeContractObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntTypeContractObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntTypeContractBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CntTypeContractObject?> GetByCode(string code, bool nullable = false);
    Task<ViewCntTypeContractObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntTypeContractBaseObject?> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is optional and defaults to null.
    /// </summary>
    Task<List<CntTypeContractObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCntTypeContractObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCntTypeContractBaseObject>> GetAllBase(string? cmmKeyword = null);
}
