/*
 * Declares twelve awaitable queries for CatTypeCatalogObject data: by id, by code, by a list of
 * ids, or as a listing with an optional keyword, each in three result shapes.
 */
using FluentValidation;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of TypeCatalogService, the data access it offers through the DataBase service.
/// </summary>
public interface ITypeCatalogService
{
    /// <summary>
    /// The nullable flag on id and code reads defaults to false.
    /// </summary>
    Task<CatTypeCatalogObject> GetById(int id, bool nullable = false);
    Task<ViewCatTypeCatalogObject> GetFullById(int id, bool nullable = false);
    Task<ViewCatTypeCatalogBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Set reads take only the ids list.
    /// </summary>
    Task<List<CatTypeCatalogObject>> GetSetByIds(List<int> ids);
    Task<List<ViewCatTypeCatalogObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewCatTypeCatalogBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<CatTypeCatalogObject> GetByCode(string code, bool nullable = false);
    Task<ViewCatTypeCatalogObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewCatTypeCatalogBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is a string defaulting to null.
    /// </summary>
    Task<List<CatTypeCatalogObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewCatTypeCatalogObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewCatTypeCatalogBaseObject>> GetAllBase(string cmmKeyword = null);
}
