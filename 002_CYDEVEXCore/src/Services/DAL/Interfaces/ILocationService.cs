/*
 * Declares twelve asynchronous read operations over GeoLocationObject data, each returning a Task.
 * They come in four lookups, by id, by a list of ids, by code and for everything with an optional
 * keyword, and each lookup has a plain, a Full view and a Base view result type.
 */
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Core.Services.DAL.Interfaces;

/// <summary>
/// Contract of LocationService, the data access it offers through the DataBase service.
/// </summary>
public interface ILocationService
{
    /// <summary>
    /// A caller that passes only the id leaves nullable at false.
    /// </summary>
    Task<GeoLocationObject> GetById(int id, bool nullable = false);
    Task<ViewGeoLocationObject> GetFullById(int id, bool nullable = false);
    Task<ViewGeoLocationBaseObject> GetBaseById(int id, bool nullable = false);
    Task<List<GeoLocationObject>> GetSetByIds(List<int> ids);
    Task<List<ViewGeoLocationObject>> GetFullSetByIds(List<int> ids);
    Task<List<ViewGeoLocationBaseObject>> GetBaseSetByIds(List<int> ids);
    Task<GeoLocationObject> GetByCode(string code, bool nullable = false);
    Task<ViewGeoLocationObject> GetFullByCode(string code, bool nullable = false);
    Task<ViewGeoLocationBaseObject> GetBaseByCode(string code, bool nullable = false);
    Task<List<GeoLocationObject>> GetAll(string? cmmKeyword = null);
    Task<List<ViewGeoLocationObject>> GetAllFull(string? cmmKeyword = null);
    Task<List<ViewGeoLocationBaseObject>> GetAllBase(string? cmmKeyword = null);
}
