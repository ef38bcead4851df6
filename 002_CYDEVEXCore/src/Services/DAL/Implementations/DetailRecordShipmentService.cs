/*
 * Reads detail record shipment rows through the shared DataBaseRepository under the entity key
 * "detail-record-shipment", in three shapes: the plain object, a full view and a base view. Each
 * shape can be fetched by id, by code, as a set of ids, or as a whole list filtered by an optional
 * keyword. Single lookups turn a missing row into an ApiException with NotFound unless the caller
 * passes nullable true. Set and list lookups return whatever the repository yields. The service
 * holds only readonly fields set at construction, so its methods can be called in any order.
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

public class DetailRecordShipmentService(ILogger<DetailRecordShipmentService> logger,
	IMapper mapper, DataBaseRepository dataBaseRepository,
	IOptions<ProjectSettings> projectSettingsOptions) :
	IDetailRecordShipmentService
{
	/// <summary>
	/// Dependencies arrive through the primary constructor and are checked when the field
	/// initializers run. A null logger, mapper or repository therefore fails at construction with
	/// an ArgumentNullException naming that parameter.
	/// </summary>
	private readonly ILogger<DetailRecordShipmentService> _logger = logger ??
		throw new ArgumentNullException(nameof(logger));

	/// <summary>
	/// Protected, so a derived service can reach the mapper and repository directly; the null check
	/// has already run before any method can be called.
	/// </summary>
	protected readonly IMapper _mapper = mapper ??
		throw new ArgumentNullException(nameof(mapper));

	protected readonly DataBaseRepository _dataBaseRepository = dataBaseRepository ??
		throw new ArgumentNullException(nameof(dataBaseRepository));

	/// <summary>
	/// Reads the nested DataBase section eagerly, so a missing options wrapper fails at
	/// construction rather than on first query. If CYDEVEXMicroservices itself is null, this line
	/// throws a NullReferenceException, not the ArgumentNullException.
	/// </summary>
	protected readonly DataBase _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
		throw new ArgumentNullException(nameof(projectSettingsOptions));

    /// <summary>
    /// Returns the plain object for a positive id. With nullable true, a miss yields null despite
    /// the non-nullable return type, so those callers must check for null themselves.
    /// </summary>
    public async Task<GenDetailRecordShipmentObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository; they count as a miss and follow the
        // same nullable rule, so GetById(0) throws NotFound unless nullable is true.
        var genDetailRecordShipment = id > 0 ? await _dataBaseRepository.GetById<GenDetailRecordShipmentObject>(entity: "detail-record-shipment", id: id) : null;
        // The throw expression is evaluated only when the lookup came back null and nullable is
        // false. For example, GetById(7) with no row 7 throws NotFound, while GetById(7, true)
        // returns null.
        return genDetailRecordShipment ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Same rules as GetById, but the repository is asked for the full view shape of the row.
    /// </summary>
    public async Task<ViewGenDetailRecordShipmentObject> GetFullById(int id, bool nullable = false)
    {
        var viewGenDetailRecordShipment = id > 0 ? await _dataBaseRepository.GetFullById<ViewGenDetailRecordShipmentObject>(entity: "detail-record-shipment", id: id) : null;
        return viewGenDetailRecordShipment ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Same rules again for the base view shape; ids of zero or below skip the repository here too.
    /// </summary>
    public async Task<ViewGenDetailRecordShipmentBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var viewGenDetailRecordShipmentBase = id > 0 ? await _dataBaseRepository.GetBaseById<ViewGenDetailRecordShipmentBaseObject>(entity: "detail-record-shipment", id: id) : null;
        return viewGenDetailRecordShipmentBase ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// An empty list returns a new empty list without a repository call. The ids themselves are not
    /// filtered, so zero or negative ids reach the repository, and a null list throws
    /// NullReferenceException on Count.
    /// </summary>
    public async Task<List<GenDetailRecordShipmentObject>> GetSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetSetByIds<GenDetailRecordShipmentObject>(entity: "detail-record-shipment", ids: ids) : [];

    /// <summary>
    /// Full view counterpart of GetSetByIds, with the same empty-list short cut.
    /// </summary>
    public async Task<List<ViewGenDetailRecordShipmentObject>> GetFullSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetFullSetByIds<ViewGenDetailRecordShipmentObject>(entity: "detail-record-shipment", ids: ids) : [];

    public async Task<List<ViewGenDetailRecordShipmentBaseObject>> GetBaseSetByIds(List<int> ids) => ids.Count > 0 ?
    await _dataBaseRepository.GetBaseSetByIds<ViewGenDetailRecordShipmentBaseObject>(entity: "detail-record-shipment", ids: ids) : [];

    /// <summary>
    /// Unlike the id lookups, the code is forwarded as given, with no check for null or empty text;
    /// only a null result from the repository triggers the nullable rule.
    /// </summary>
    public async Task<GenDetailRecordShipmentObject> GetByCode(string code, bool nullable = false)
    {
        var genDetailRecordShipmentObject = await _dataBaseRepository.GetByCode<GenDetailRecordShipmentObject>(entity: "detail-record-shipment", code: code);
        return genDetailRecordShipmentObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Full view lookup by code, with the same pass-through and nullable handling as GetByCode.
    /// </summary>
    public async Task<ViewGenDetailRecordShipmentObject> GetFullByCode(string code, bool nullable = false)
    {
        var viewGenDetailRecordShipmentObject = await _dataBaseRepository.GetFullByCode<ViewGenDetailRecordShipmentObject>(entity: "detail-record-shipment", code: code);
        return viewGenDetailRecordShipmentObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    public async Task<ViewGenDetailRecordShipmentBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var viewGenDetailRecordShipmentBaseObject = await _dataBaseRepository.GetBaseByCode<ViewGenDetailRecordShipmentBaseObject>(entity: "detail-record-shipment", code: code);
        return viewGenDetailRecordShipmentBaseObject ?? (nullable ? null! : throw new ApiException(ResponseCode.StatusCodeEnum.NotFound));
    }

    /// <summary>
    /// Passes the optional keyword straight to the repository and returns its list as is. This
    /// method adds no NotFound check, so an empty result reaches the caller unchanged.
    /// </summary>
    public async Task<List<GenDetailRecordShipmentObject>> GetAll(string? cmmKeyword = null)
    {
        var genDetailRecordShipmentList = await _dataBaseRepository.GetAll<GenDetailRecordShipmentObject>(entity: "detail-record-shipment", cmmKeyword: cmmKeyword);
        return genDetailRecordShipmentList;
    }

    public async Task<List<ViewGenDetailRecordShipmentObject>> GetAllFull(string? cmmKeyword = null)
    {
        var viewGenDetailRecordShipmentList = await _dataBaseRepository.GetAllFull<ViewGenDetailRecordShipmentObject>(entity: "detail-record-shipment", cmmKeyword: cmmKeyword);
        return viewGenDetailRecordShipmentList;
    }

    public async Task<List<ViewGenDetailRecordShipmentBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var viewGenDetailRecordShipmentBaseList = await _dataBaseRepository.GetAllBase<ViewGenDetailRecordShipmentBaseObject>(entity: "detail-record-shipment", cmmKeyword: cmmKeyword);
        return viewGenDetailRecordShipmentBaseList;
    }
}
