/*
 * Declares twelve awaitable queries for SynTypeAuthenticationObject data, offered in the plain,
 * ViewSynTypeAuthenticationObject and ViewSynTypeAuthenticationBaseObject shapes.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeAuthenticationService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeAuthenticationService
{
    /// <summary>
    /// Single reads by id or by code each take a nullable flag, false unless passed.
    /// </summary>
    Task<SynTypeAuthenticationObject> GetById(int id, bool nullable = false);
    Task<ViewSynTypeAuthenticationObject> GetFullById(int id, bool nullable = false);
    Task<ViewSynTypeAuthenticationBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch reads take a List&lt;int&gt; of ids and return a list of the same shape as their
    /// single-read counterpart.
    /// </summary>
    Task<List<SynTypeAuthenticationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewSynTypeAuthenticationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewSynTypeAuthenticationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<SynTypeAuthenticationObject> GetByCode(string code, bool nullable = false);
    Task<ViewSynTypeAuthenticationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewSynTypeAuthenticationBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings accept an optional cmmKeyword, null by default.
    /// </summary>
    Task<List<SynTypeAuthenticationObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewSynTypeAuthenticationObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewSynTypeAuthenticationBaseObject>> GetAllBase(string cmmKeyword = null);
}
