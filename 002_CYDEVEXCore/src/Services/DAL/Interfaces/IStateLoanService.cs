/*
 * Declares the asynchronous read contract for EquStateLoan records, with each lookup returning a
 * plain object, a full view object or a base view object.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IStateLoanService
{
    /// <summary>
    /// Lookups by id and by code both take a nullable flag that is false unless set.
    /// </summary>
    public Task<EquStateLoanObject> GetById(int id, bool nullable = false);
    public Task<ViewEquStateLoanObject> GetFullById(int id, bool nullable = false);
    public Task<ViewEquStateLoanBaseObject> GetBaseById(int id, bool nullable = false);
    public Task<List<EquStateLoanObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewEquStateLoanObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewEquStateLoanBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<EquStateLoanObject> GetByCode(string code, bool nullable = false);
    public Task<ViewEquStateLoanObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewEquStateLoanBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The three listing methods accept an optional cmmKeyword, null by default.
    /// </summary>
    public Task<List<EquStateLoanObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewEquStateLoanObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewEquStateLoanBaseObject>> GetAllBase(string? cmmKeyword = null);
}
