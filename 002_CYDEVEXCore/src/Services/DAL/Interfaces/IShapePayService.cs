/*
 * Provides asynchronous reads for DocShapePay records, returned in plain, full-view or base-view
 * form by id, by id list, by code or as a listing.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface IShapePayService
{
    /// <summary>
    /// Single lookups default nullable to false, so callers who omit it get the implementation's
    /// default handling of an absent record.
    /// </summary>
    public Task<DocShapePayObject> GetById(int id, bool nullable = false);
    public Task<ViewDocShapePayObject> GetFullById(int id, bool nullable = false);
    public Task<ViewDocShapePayBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// Batch lookups take a list of ids and return a list in the matching shape.
    /// </summary>
    public Task<List<DocShapePayObject>> GetSetByIds(List<int> ids);
    public Task<List<ViewDocShapePayObject>> GetFullSetByIds(List<int> ids);
    public Task<List<ViewDocShapePayBaseObject>> GetBaseSetByIds(List<int> ids);
    public Task<DocShapePayObject> GetByCode(string code, bool nullable = false);
    public Task<ViewDocShapePayObject> GetFullByCode(string code, bool nullable = false);
    public Task<ViewDocShapePayBaseObject> GetBaseByCode(string code, bool nullable = false);
    public Task<List<DocShapePayObject>> GetAll(string? cmmKeyword = null);
    public Task<List<ViewDocShapePayObject>> GetAllFull(string? cmmKeyword = null);
    public Task<List<ViewDocShapePayBaseObject>> GetAllBase(string? cmmKeyword = null);
}
