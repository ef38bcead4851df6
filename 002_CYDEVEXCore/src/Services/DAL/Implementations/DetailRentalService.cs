/*
 * Serves detail rental records, meaning the EquDetailRental object and its full and base views, by
 * delegating each read to DataBaseRepository with the entity key "detail-rental". The id, code,
 * id-set and keyword-list lookups mirror one another across the three shapes. They differ only in
 * the generic type and in which repository method they call. Misses on single lookups go through
 * the shared nullable-or-NotFound rule, while empty id lists are answered locally with an empty
 * list.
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
/// Same lookup rules as the shipment service, against the detail-rental table: plain, full and base
/// views, with single lookups raising NotFound on a miss unless nullable is true.
/// </summary>
public class DetailRentalService(ILogger<DetailRentalService> logger,
	IMapper mapper, DataBaseRepository dataBaseRepository,
	IOptions<ProjectSettings> projectSettingsOptions) :
	IDetailRentalService
{
	/// <summary>
	/// Field initializers run in declaration order when the service is built, so the first null
	/// dependency in that order is the one reported in the ArgumentNullException.
	/// </summary>
	private readonly ILogger<DetailRentalService> _logger = logger ??
		throw new ArgumentNullException(nameof(logger));

	protected readonly IMapper _mapper = mapper ??
		throw new ArgumentNullException(nameof(mapper));

	protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ??
		throw new ArgumentNullException(nameof(dataBaseRepository));

	/// <summary>
	/// Resolves the DataBase settings at construction; a null options wrapper throws here, while a
	/// null CYDEVEXMicroservices section gives a NullReferenceException instead.
	/// </summary>
	protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
		throw new ArgumentNullException(nameof(projectSettingsOptions));

    /// <summary>
    /// Ids of zero or below short-circuit to null without a query and then follow the nullable
    /// rule. So GetById(0) throws NotFound, and GetById(0, true) returns null.
    /// </summary>
    public async Task<EquDetailRentalObject> GetById(int id, bool nullable = false)
    {
        var equDetailRental = id > 0 ? await _dataBaseRepository.GetById<EquDetailRentalObject>(entity: "detail-rental", id: id) : null;
        // null! only silences the compiler's nullable warning. The task still completes with null,
        // so callers that pass nullable true must test the result.
        return equDetailRental ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Full view variant; identical id and nullable handling, only the requested shape differs.
    /// </summary>
    public async Task<ViewEquDetailRentalObject> GetFullById(int id, bool nullable = false)
    {
        var viewEquDetailRental = id > 0 ? await _dataBaseRepository.GetFullById<ViewEquDetailRentalObject>(entity: "detail-rental", id: id) : null;
        return viewEquDetailRental ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Base view variant under the same positive-id and nullable rules.
    /// </summary>
    public async Task<ViewEquDetailRentalBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var viewEquDetailRentalBase = id > 0 ? await _dataBaseRepository.GetBaseById<ViewEquDetailRentalBaseObject>(entity: "detail-rental", id: id) : null;
        return viewEquDetailRentalBase ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Count is checked before calling the repository. GetSetByIds([]) returns [] at once, while
    /// GetSetByIds([3, 4]) forwards both ids as they are.
    /// </summary>
    public async Task<List<EquDetailRentalObject>> GetSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetSetByIds<EquDetailRentalObject>(entity: "detail-rental", ids: ids) : [];

    public async Task<List<ViewEquDetailRentalObject>> GetFullSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetFullSetByIds<ViewEquDetailRentalObject>(entity: "detail-rental", ids: ids) : [];

    public async Task<List<ViewEquDetailRentalBaseObject>> GetBaseSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetBaseSetByIds<ViewEquDetailRentalBaseObject>(entity: "detail-rental", ids: ids) : [];

    /// <summary>
    /// The code is passed through without trimming or validation; an unmatched code throws NotFound
    /// unless nullable is true.
    /// </summary>
    public async Task<EquDetailRentalObject> GetByCode(string code, bool nullable = false)
    {
        var equDetailRentalObject = await _dataBaseRepository.GetByCode<EquDetailRentalObject>(entity: "detail-rental", code: code);
        return equDetailRentalObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    public async Task<ViewEquDetailRentalObject> GetFullByCode(string code, bool nullable = false)
    {
        var viewEquDetailRentalObject = await _dataBaseRepository.GetFullByCode<ViewEquDetailRentalObject>(entity: "detail-rental", code: code);
        return viewEquDetailRentalObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    public async Task<ViewEquDetailRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var viewEquDetailRentalBaseObject = await _dataBaseRepository.GetBaseByCode<ViewEquDetailRentalBaseObject>(entity: "detail-rental", code: code);
        return viewEquDetailRentalBaseObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Returns the repository list unchanged. A null keyword is forwarded as null, and what the
    /// keyword filters on is left to the repository.
    /// </summary>
    public async Task<List<EquDetailRentalObject>> GetAll(string? cmmKeyword = null)
    {
        var equDetailRentalList = await _dataBaseRepository.GetAll<EquDetailRentalObject>(entity: "detail-rental", cmmKeyword: cmmKeyword);
        return equDetailRentalList;
    }

    public async Task<List<ViewEquDetailRentalObject>> GetAllFull(string? cmmKeyword = null)
    {
        var viewEquDetailRentalList = await _dataBaseRepository.GetAllFull<ViewEquDetailRentalObject>(entity: "detail-rental", cmmKeyword: cmmKeyword);
        return viewEquDetailRentalList;
    }

    public async Task<List<ViewEquDetailRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var viewEquDetailRentalBaseList = await _dataBaseRepository.GetAllBase<ViewEquDetailRentalBaseObject>(entity: "detail-rental", cmmKeyword: cmmKeyword);
        return viewEquDetailRentalBaseList;
    }
}
