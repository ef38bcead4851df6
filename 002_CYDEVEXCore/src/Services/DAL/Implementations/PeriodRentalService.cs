/*
 * Answers read-only lookups of period-rental records by passing the fixed key "period-rental" to
 * DataBaseRepository, with a result type that picks the shape: AlqPeriodRentalObject, the "Full"
 * ViewAlqPeriodRentalObject or the "Base" ViewAlqPeriodRentalBaseObject. Every single-record
 * lookup, by id or by code, follows one rule: a null result throws ApiException with NotFound
 * unless the caller passes nullable as true, in which case null is returned. Set lookups
 * short-circuit on an empty id list, and the all-record lookups forward their keyword untouched.
 * Nothing is kept between calls beyond the injected dependencies.
 */
using Microsoft.Extensions.Logging;
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class PeriodRentalService : IPeriodRentalService
{
    private readonly ILogger<PeriodRentalService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Holds the DataBase section of ProjectSettings.CYDEVEXMicroservices, read once at
    /// construction; protected like the mapper and repository, so derived classes can reach them.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// A successfully built instance has a non-null logger, mapper, repository and database
    /// settings, because each one is checked before the constructor returns.
    /// </summary>
    public PeriodRentalService(ILogger<PeriodRentalService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // The null-conditional only guards a null options object. A null Value or
        // CYDEVEXMicroservices still throws NullReferenceException here, not ArgumentNullException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    public async Task<AlqPeriodRentalObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below never reach the repository and count as not found: GetById(0)
        // throws NotFound, while GetById(-3, true) returns null.
        var periodrental = id > 0
            ? await _dataBaseRepository.GetById<AlqPeriodRentalObject>("period-rental", id)
            : null;
        // With nullable set, a missing record comes back as null, so callers that pass true must
        // check the result themselves.
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<ViewAlqPeriodRentalObject> GetFullById(int id, bool nullable = false)
    {
        // Same id guard and not-found rule as GetById, but the repository's GetFullById fills the
        // ViewAlqPeriodRentalObject shape.
        var periodrental = id > 0
            ? await _dataBaseRepository.GetFullById<ViewAlqPeriodRentalObject>("period-rental", id)
            : null;
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<ViewAlqPeriodRentalBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var periodrental = id > 0
            ? await _dataBaseRepository.GetBaseById<ViewAlqPeriodRentalBaseObject>("period-rental", id)
            : null;
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<List<AlqPeriodRentalObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list with no repository call; a null list throws
        // NullReferenceException on Count before any lookup.
        return ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<AlqPeriodRentalObject>("period-rental", ids)
            : new List<AlqPeriodRentalObject>();
    }

    public async Task<List<ViewAlqPeriodRentalObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<ViewAlqPeriodRentalObject>("period-rental", ids)
            : new List<ViewAlqPeriodRentalObject>();
    }

    public async Task<List<ViewAlqPeriodRentalBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<ViewAlqPeriodRentalBaseObject>("period-rental", ids)
            : new List<ViewAlqPeriodRentalBaseObject>();
    }

    public async Task<AlqPeriodRentalObject> GetByCode(string code, bool nullable = false)
    {
        // Unlike the id lookups, the code gets no check here, so a null or empty code still goes
        // to the repository and only a null result triggers NotFound.
        var periodrental = await _dataBaseRepository.GetByCode<AlqPeriodRentalObject>("period-rental", code);
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<ViewAlqPeriodRentalObject> GetFullByCode(string code, bool nullable = false)
    {
        var periodrental = await _dataBaseRepository.GetFullByCode<ViewAlqPeriodRentalObject>("period-rental", code);
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<ViewAlqPeriodRentalBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var periodrental = await _dataBaseRepository.GetBaseByCode<ViewAlqPeriodRentalBaseObject>("period-rental", code);
        if (periodrental is null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return periodrental;
    }

    public async Task<List<AlqPeriodRentalObject>> GetAll(string? cmmKeyword = null)
    {
        // The keyword, null by default, is forwarded as given, and the repository's list is
        // returned as is; an empty result is not treated as not found.
        return await _dataBaseRepository.GetAll<AlqPeriodRentalObject>("period-rental", cmmKeyword);
    }

    public async Task<List<ViewAlqPeriodRentalObject>> GetAllFull(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllFull<ViewAlqPeriodRentalObject>("period-rental", cmmKeyword);
    }

    public async Task<List<ViewAlqPeriodRentalBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        return await _dataBaseRepository.GetAllBase<ViewAlqPeriodRentalBaseObject>("period-rental", cmmKeyword);
    }
}
