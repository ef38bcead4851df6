/*
 * Declares twelve awaitable queries for CatTestCheckListObject data, by id, by code, by a list of
 * ids, or as a listing. Each returns the plain, ViewCatTestCheckListObject or
 * ViewCatTestCheckListBaseObject shape.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TestCheckListService, the data access it offers through the DataBase service.
/// </summary>
public interface ITestCheckListService
{
    /// <summary>
    /// Id reads take a nullable flag, false when omitted.
    /// </summary>
    Task<CatTestCheckListObject> GetById(int id, bool nullable = false);
    Task<ViewCatTestCheckListObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatTestCheckListBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set reads return lists and accept no flag.
    /// </summary>
    Task<List<CatTestCheckListObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatTestCheckListObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatTestCheckListBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatTestCheckListObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatTestCheckListObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatTestCheckListBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// Listings take a cmmKeyword that defaults to null.
    /// </summary>
    Task<List<CatTestCheckListObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewCatTestCheckListObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewCatTestCheckListBaseObject>> GetAllBase(string cmmKeyword = null);
}
