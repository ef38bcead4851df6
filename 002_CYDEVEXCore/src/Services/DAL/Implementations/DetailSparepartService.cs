/*
 * Reads spare part detail records, meaning the CatDetailSparepart object plus its full and base
 * views, from DataBaseRepository under the entity key "detail-sparepart". Requests by id, by code,
 * by a list of ids or by an optional keyword each map to one repository call for the chosen shape.
 * The result comes back unchanged when present. Single lookups convert a null result into NotFound
 * unless nullable is true, and single id lookups skip the query for ids of zero or below. Beyond
 * the readonly fields set at construction, the service holds no state between calls.
 */
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Spare part detail lookups against the detail-sparepart table, following the same rules as the
/// other detail services: three views, and NotFound on a single miss unless nullable is true.
/// </summary>
public class DetailSparepartService(ILogger<DetailSparepartService> logger,
	IMapper mapper, DataBaseRepository dataBaseRepository,
	IOptions<ProjectSettings> projectSettingsOptions) :
	IDetailSparepartService
{
	/// <summary>
	/// Each dependency is null-checked as its field is initialized, so constructing the service
	/// with a null argument fails before any method can run.
	/// </summary>
	private readonly ILogger<DetailSparepartService> _logger = logger ??
		throw new ArgumentNullException(nameof(logger));

	/// <summary>
	/// Protected rather than private, so a subclass can use the mapper and repository directly.
	/// </summary>
	protected readonly IMapper _mapper = mapper ??
		throw new ArgumentNullException(nameof(mapper));

	protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ??
		throw new ArgumentNullException(nameof(dataBaseRepository));

	/// <summary>
	/// Evaluated once at construction, so a null options wrapper fails early; a null
	/// CYDEVEXMicroservices section throws NullReferenceException rather than ArgumentNullException.
	/// </summary>
	protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
		throw new ArgumentNullException(nameof(projectSettingsOptions));

    public async Task<CatDetailSparepartObject> GetById(int id, bool nullable = false)
    {
        // Non-positive ids are treated as misses without a query, so GetById(-1) throws
        // NotFound unless nullable is true.
        var catDetailSparepart = id > 0 ? await _dataBaseRepository.GetById<CatDetailSparepartObject>(entity: "detail-sparepart", id: id) : null;
        return catDetailSparepart ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Full view lookup under the same positive-id and nullable rules as GetById.
    /// </summary>
    public async Task<ViewCatDetailSparepartObject> GetFullById(int id, bool nullable = false)
    {
        var viewCatDetailSparepart = id > 0 ? await _dataBaseRepository.GetFullById<ViewCatDetailSparepartObject>(entity: "detail-sparepart", id: id) : null;
        return viewCatDetailSparepart ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Base view lookup. For example, GetBaseById(12, true) returns null when the repository has no
    /// row 12, while GetBaseById(12) throws NotFound.
    /// </summary>
    public async Task<ViewCatDetailSparepartBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var viewCatDetailSparepartBase = id > 0 ? await _dataBaseRepository.GetBaseById<ViewCatDetailSparepartBaseObject>(entity: "detail-sparepart", id: id) : null;
        return viewCatDetailSparepartBase ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// A list with no elements returns [] without touching the repository. Duplicate or
    /// non-positive ids are forwarded as given, and how they are matched is up to the repository.
    /// </summary>
    public async Task<List<CatDetailSparepartObject>> GetSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetSetByIds<CatDetailSparepartObject>(entity: "detail-sparepart", ids: ids) : [];

    /// <summary>
    /// Full view set lookup with the same empty-list short cut; a null list throws
    /// NullReferenceException when Count is read.
    /// </summary>
    public async Task<List<ViewCatDetailSparepartObject>> GetFullSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetFullSetByIds<ViewCatDetailSparepartObject>(entity: "detail-sparepart", ids: ids) : [];

    public async Task<List<ViewCatDetailSparepartBaseObject>> GetBaseSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetBaseSetByIds<ViewCatDetailSparepartBaseObject>(entity: "detail-sparepart", ids: ids) : [];

    /// <summary>
    /// The code is forwarded without validation; only the repository result decides between
    /// returning, null and NotFound.
    /// </summary>
    public async Task<CatDetailSparepartObject> GetByCode(string code, bool nullable = false)
    {
        var catDetailSparepartObject = await _dataBaseRepository.GetByCode<CatDetailSparepartObject>(entity: "detail-sparepart", code: code);
        return catDetailSparepartObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Same pass-through as GetByCode, returning the full view shape.
    /// </summary>
    public async Task<ViewCatDetailSparepartObject> GetFullByCode(string code, bool nullable = false)
    {
        var viewCatDetailSparepartObject = await _dataBaseRepository.GetFullByCode<ViewCatDetailSparepartObject>(entity: "detail-sparepart", code: code);
        return viewCatDetailSparepartObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Base view by code; a null result becomes NotFound unless nullable is true.
    /// </summary>
    public async Task<ViewCatDetailSparepartBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var viewCatDetailSparepartBaseObject = await _dataBaseRepository.GetBaseByCode<ViewCatDetailSparepartBaseObject>(entity: "detail-sparepart", code: code);
        return viewCatDetailSparepartBaseObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// The keyword is optional and forwarded as is. The list, including an empty one, is returned
    /// without any NotFound check in this method.
    /// </summary>
    public async Task<List<CatDetailSparepartObject>> GetAll(string? cmmKeyword = null)
    {
        var catDetailSparepartList = await _dataBaseRepository.GetAll<CatDetailSparepartObject>(entity: "detail-sparepart", cmmKeyword: cmmKeyword);
        return catDetailSparepartList;
    }

    /// <summary>
    /// Full view list under the same keyword pass-through as GetAll.
    /// </summary>
    public async Task<List<ViewCatDetailSparepartObject>> GetAllFull(string? cmmKeyword = null)
    {
        var viewCatDetailSparepartList = await _dataBaseRepository.GetAllFull<ViewCatDetailSparepartObject>(entity: "detail-sparepart", cmmKeyword: cmmKeyword);
        return viewCatDetailSparepartList;
    }

    /// <summary>
    /// Base view list; like the other list lookups, it adds nothing to the repository result.
    /// </summary>
    public async Task<List<ViewCatDetailSparepartBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var viewCatDetailSparepartBaseList = await _dataBaseRepository.GetAllBase<ViewCatDetailSparepartBaseObject>(entity: "detail-sparepart", cmmKeyword: cmmKeyword);
        return viewCatDetailSparepartBaseList;
    }
}
