/*
 * Declares the period-contract read contract: twelve methods over entity, full-view and base-view
 * shapes, covering lookups by id, id set, code and optional keyword.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IPeriodContractService
{
    // Get entities
    Task<CntPeriodContractObject> GetById(int id, bool nullable = false);
    /// <summary>
    /// The default nullable = false here applies whenever callers use the interface, so a missing
    /// contract raises NotFound unless they opt out.
    /// </summary>
    Task<ViewCntPeriodContractObject> GetFullById(int id, bool nullable = false);
    Task<ViewCntPeriodContractBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CntPeriodContractObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCntPeriodContractObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCntPeriodContractBaseObject>> GetBaseSetByIds(List<int> ids);

    Task<CntPeriodContractObject> GetByCode(string code, bool nullable = false);
    Task<ViewCntPeriodContractObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCntPeriodContractBaseObject> GetBaseByCode(string code, bool nullable = false);

    /// <summary>
    /// The keyword is optional; passing none forwards null to the repository in
    /// PeriodContractService.
    /// </summary>
    Task<List<CntPeriodContractObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCntPeriodContractObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCntPeriodContractBaseObject>> GetAllBase(string? cmmKeyword = null);
}
