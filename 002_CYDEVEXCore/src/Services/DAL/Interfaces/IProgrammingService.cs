/*
 * Declares thirteen awaitable queries for OrtProgrammingObject data, plus one inbox-services
 * query. The twelve lookups go by id, by code or by a list of ids, or list everything with an
 * optional keyword, and each comes in three shapes.
 */
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using DataBaseGetInboxServicesResponse = CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming.GetInboxServicesResponse;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of ProgrammingService, the data access it offers through the DataBase service.
/// </summary>
public interface IProgrammingService
{
    /// <summary>
    /// The result is marked nullable, so callers must check for null. The nullable flag is false
    /// unless a caller passes it.
    /// </summary>
    Task<OrtProgrammingObject?> GetById(int id, bool nullable = false);
    Task<ViewOrtProgrammingObject?> GetFullById(int id, bool nullable = false);
    Task<ViewOrtProgrammingBaseObject?> GetBaseById(int id, bool nullable = false);
    Task<List<OrtProgrammingObject>> GetSetByIds(List<int> ids);
    Task<List<ViewOrtProgrammingObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewOrtProgrammingBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<OrtProgrammingObject?> GetByCode(string code, bool nullable = false);
    Task<ViewOrtProgrammingObject?> GetFullByCode(string code, bool nullable = false);
    Task<ViewOrtProgrammingBaseObject?> GetBaseByCode(string code, bool nullable = false);
    Task<List<OrtProgrammingObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewOrtProgrammingObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewOrtProgrammingBaseObject>> GetAllBase(string? cmmKeyword = null);
    /// <summary>
    /// Takes no arguments. The DataBase type of the same name is imported only under an alias, so
    /// this unqualified name cannot refer to it.
    /// </summary>
    Task<GetInboxServicesResponse> GetInboxServices();
}
