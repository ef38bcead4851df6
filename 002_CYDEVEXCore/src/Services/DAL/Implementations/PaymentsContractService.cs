#region REFERENCES, USING, INHERIT

// MICROSOFT
using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

// PROJECT
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

// SYSTEM
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TransverseObjects = CYDEVEX.Transverse.Models.Objects;

#endregion

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Provides read-only access to payments-contract records through DataBaseRepository, passing the
/// key "payments-contract" and picking the mapped type per method: CntPaymentsContractObject,
/// ViewCntPaymentsContractObject for Full or ViewCntPaymentsContractBaseObject for Base.
/// Single-record methods by id or code return a record or, when the repository returns null, throw
/// ApiException NotFound unless nullable is true. Id and id-list methods return null or an empty
/// list for non-positive ids or empty lists without querying. GetAll methods forward an optional
/// keyword and return whatever list comes back.
/// </summary>
public class PaymentsContractService : IPaymentsContractService
{
    #region ATTRIBUTES

    private readonly ILogger<PaymentsContractService> _logger;
    /// <summary>
    /// Kept protected together with the repository and settings so a subclass shares the same
    /// instances.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly CYDEVEX.Core.Utility.SettingsFiles.DataBase _cydevexDataBaseOptions;

    #endregion

    #region CONSTRUCTOR

    /// <summary>
    /// <inheritdoc/>
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="dataBaseRepository"></param>
    /// <param name="projectSettingsOptions"></param>
    public PaymentsContractService(ILogger<PaymentsContractService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // All four constructor arguments are required; a null one throws ArgumentNullException
        // when the service is created.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only the DataBase settings section is stored; a null options object or null section both
        // throw ArgumentNullException for projectSettingsOptions.
        _cydevexDataBaseOptions = (projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase) ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region METHODS

    /// <inheritdoc/>
    public async Task<TransverseObjects.CntPaymentsContractObject?> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below short-circuit to null, so they are never sent to the repository.
        var result = id > 0
            ? await _dataBaseRepository.GetById<TransverseObjects.CntPaymentsContractObject>("payments-contract", id)
            : null;
        // With nullable false, a null result becomes ApiException NotFound; with nullable true the
        // null is returned. For example, GetById(0, true) returns null, while GetById(0) throws.
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewCntPaymentsContractObject?> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetFullById<TransverseObjects.ViewCntPaymentsContractObject>("payments-contract", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewCntPaymentsContractBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0
            ? await _dataBaseRepository.GetBaseById<TransverseObjects.ViewCntPaymentsContractBaseObject>("payments-contract", id)
            : null;
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.CntPaymentsContractObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns an empty list without a query; a null list throws
        // NullReferenceException at ids.Count. Ids are not deduplicated or filtered for
        // non-positive values.
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetSetByIds<TransverseObjects.CntPaymentsContractObject>("payments-contract", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewCntPaymentsContractObject>> GetFullSetByIds(List<int> ids)
    {
        // Same shortcut as GetSetByIds, returning ViewCntPaymentsContractObject rows.
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetFullSetByIds<TransverseObjects.ViewCntPaymentsContractObject>("payments-contract", ids)
            : [];
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewCntPaymentsContractBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var result = ids.Count > 0
            ? await _dataBaseRepository.GetBaseSetByIds<TransverseObjects.ViewCntPaymentsContractBaseObject>("payments-contract", ids)
            : [];
        return result;
    }



    /// <inheritdoc/>
    public async Task<TransverseObjects.CntPaymentsContractObject?> GetByCode(string code, bool nullable = false)
    {
        // The code is forwarded unchecked, null or empty included, and only a null repository
        // result leads to NotFound.
        var result = await _dataBaseRepository.GetByCode<TransverseObjects.CntPaymentsContractObject>("payments-contract", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewCntPaymentsContractObject?> GetFullByCode(string code, bool nullable = false)
    {
        var result = await _dataBaseRepository.GetFullByCode<TransverseObjects.ViewCntPaymentsContractObject>("payments-contract", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }

    /// <inheritdoc/>
    public async Task<TransverseObjects.ViewCntPaymentsContractBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        // Same NotFound rule, applied to the Base result type.
        var result = await _dataBaseRepository.GetBaseByCode<TransverseObjects.ViewCntPaymentsContractBaseObject>("payments-contract", code);
        return result ?? (!nullable ? throw new ApiException(ResponseCode.StatusCodeEnum.NotFound) : null);
    }



    /// <inheritdoc/>
    public async Task<List<TransverseObjects.CntPaymentsContractObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword may be null and is forwarded unchanged; the list comes back without any null
        // or empty check.
        var result = await _dataBaseRepository.GetAll<TransverseObjects.CntPaymentsContractObject>("payments-contract", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewCntPaymentsContractObject>> GetAllFull(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllFull<TransverseObjects.ViewCntPaymentsContractObject>("payments-contract", cmmKeyword);
        return result;
    }

    /// <inheritdoc/>
    public async Task<List<TransverseObjects.ViewCntPaymentsContractBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Base variant of GetAll, with the same keyword pass-through.
        var result = await _dataBaseRepository.GetAllBase<TransverseObjects.ViewCntPaymentsContractBaseObject>("payments-contract", cmmKeyword);
        return result;
    }

    #endregion
}
