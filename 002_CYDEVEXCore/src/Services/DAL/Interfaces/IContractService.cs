/*
 * Declares twelve lookups of CntContractObject records: by id, by code, by a list of ids, and all
 * records with an optional keyword. Each lookup comes in three shapes: the plain object, the full
 * view and the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ContractService, the data access it offers through the DataBase service.
/// </summary>
public interface IContractService
{
    /// <summary>
    /// The single-record lookups by id or by code take a nullable flag that defaults to false; the
    /// list lookups take no such flag.
    /// </summary>
    Task<CntContractObject> GetById(int id, bool nullable = false);
    Task<ViewCntContractObject> GetFullById(int id, bool nullable = false);
    Task<ViewCntContractBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CntContractObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntContractObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntContractBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CntContractObject> GetByCode(string code, bool nullable = false);
    Task<ViewCntContractObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntContractBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<CntContractObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCntContractObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCntContractBaseObject>> GetAllBase(string? cmmKeyword = null);
}
