/*
 * Brand read contract with twelve lookups covering one record by id or code, several records by
 * ids, or all records by optional keyword, each in three shapes.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IBrandService
{
    /// <summary>
    /// GetById, GetFullById and GetBaseById differ only in the object shape they return.
    /// </summary>
    Task<CatBrandObject> GetById(int id, bool nullable = false);
    Task<ViewCatBrandObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatBrandBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<CatBrandObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatBrandObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatBrandBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatBrandObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatBrandObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatBrandBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// The listings take a cmmKeyword that defaults to null.
    /// </summary>
    Task<List<CatBrandObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewCatBrandObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewCatBrandBaseObject>> GetAllBase(string? cmmKeyword = null);
}
