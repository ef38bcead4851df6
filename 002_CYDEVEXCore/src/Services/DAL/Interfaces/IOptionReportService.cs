/*
 * Defines twelve asynchronous read operations for RepOptionReportObject data, each returning a
 * Task of either one object or a List of the plain object, ViewRepOptionReportObject or
 * ViewRepOptionReportBaseObject.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of OptionReportService, the data access it offers through the DataBase service.
/// </summary>
public interface IOptionReportService
{
    /// <summary>
    /// nullable is false unless passed.
    /// </summary>
    Task<RepOptionReportObject> GetById(int id, bool nullable = false);
    Task<ViewRepOptionReportObject> GetFullById(int id, bool nullable = false);
    Task<ViewRepOptionReportBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<RepOptionReportObject>> GetSetByIds(List<int> ids);
    Task<List<ViewRepOptionReportObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewRepOptionReportBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<RepOptionReportObject> GetByCode(string code, bool nullable = false);
    Task<ViewRepOptionReportObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewRepOptionReportBaseObject> GetBaseByCode(string code, bool nullable = false);
    /// <summary>
    /// cmmKeyword is declared as a non-nullable string but defaults to null, so an omitted keyword
    /// reaches the implementation as null.
    /// </summary>
    Task<List<RepOptionReportObject>> GetAll(string cmmKeyword = null);
    Task<List<ViewRepOptionReportObject>> GetAllFull(string cmmKeyword = null);
    Task<List<ViewRepOptionReportBaseObject>> GetAllBase(string cmmKeyword = null);
}
