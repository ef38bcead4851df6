/*
 * Declares the asynchronous lookups for file-type records, each returning a Task. Records can be
 * fetched by numeric id, by string code, by a list of ids, or all at once, and each lookup comes
 * in three result shapes: GenTypeFileObject, its full view, or its base view.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

public interface ITypeFileService
{
    /// <summary>
    /// The single-record lookups take a nullable flag that is false when omitted.
    /// </summary>
    Task<GenTypeFileObject> GetById(int id, bool nullable = false);
    Task<ViewGenTypeFileObject> GetFullById(int id, bool nullable = false);
    Task<ViewGenTypeFileBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GenTypeFileObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGenTypeFileObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGenTypeFileBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GenTypeFileObject> GetByCode(string code, bool nullable = false);
    Task<ViewGenTypeFileObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGenTypeFileBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GenTypeFileObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGenTypeFileObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGenTypeFileBaseObject>> GetAllBase(string? cmmKeyword = null);
}
