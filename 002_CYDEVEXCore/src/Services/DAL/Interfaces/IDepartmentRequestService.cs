/*
 * Declares twelve lookups of OrtDepartmentRequestObject records: by id, by code, by a list of ids,
 * and all records with an optional keyword. Each lookup returns the plain object, the full view or
 * the base view.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of DepartmentRequestService, the data access it offers through the DataBase service.
/// </summary>
public interface IDepartmentRequestService
{
    Task<OrtDepartmentRequestObject> GetById(int id, bool nullable = false);
    Task<ViewOrtDepartmentRequestObject> GetFullById(int id, bool nullable = false);
    Task<ViewOrtDepartmentRequestBaseObject> GetBaseById(int id, bool nullable = false);
    /// <summary>
    /// The set lookups take a List of ids and return a List, with no nullable flag, unlike the
    /// single-record lookups above.
    /// </summary>
    Task<List<OrtDepartmentRequestObject>> GetSetByIds(List<int> ids);
    Task<List<ViewOrtDepartmentRequestObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewOrtDepartmentRequestBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<OrtDepartmentRequestObject> GetByCode(string code, bool nullable = false);
    Task<ViewOrtDepartmentRequestObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewOrtDepartmentRequestBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<OrtDepartmentRequestObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewOrtDepartmentRequestObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewOrtDepartmentRequestBaseObject>> GetAllBase(string? cmmKeyword = null);
}
