/*
 * Reads document-loan records at three levels of detail, each by passing the key "document-loan"
 * to DataBaseRepository. The plain methods return ViewDocDocumentLoanFullObject, the Full methods
 * return ViewDocDocumentLoanObject, and the Base methods return ViewDocDocumentLoanBaseObject.
 * Single lookups treat a non-positive id as missing and turn a missing row into a NotFound
 * ApiException unless the caller asks for null. Set lookups skip the repository for an empty list,
 * and the GetAll variants forward an optional keyword unchanged.
 */
using AutoMapper;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.ActionFilters;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;

public class DocumentLoanService : IDocumentLoanService
{
    private readonly ILogger<DocumentLoanService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentLoanService(
        ILogger<DocumentLoanService> logger,
        IMapper mapper,
        DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // ArgumentNullException is raised here only for a null options wrapper or a null DataBase
        // section, and the section is read once, at construction.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    public async Task<ViewDocDocumentLoanFullObject?> GetById(int id, bool nullable = false)
    {
        // A non-positive id skips the repository and counts as not found. GetById(0) throws
        // NotFound, while GetById(0, nullable: true) returns null without a database call.
        var result = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentLoanFullObject>("document-loan", id) : null;

        // The nullable flag decides what a missing row means: false raises ApiException with
        // NotFound, and true hands null back to the caller. A found row is returned either way.
        return result switch
        {
            null when !nullable => throw new ApiException(ResponseCode.StatusCodeEnum.NotFound),
            _ => result
        };
    }
    
    public async Task<ViewDocDocumentLoanObject?> GetFullById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentLoanObject>("document-loan", id) : null;

        return result switch
        {
            null when !nullable => throw new ApiException(ResponseCode.StatusCodeEnum.NotFound),
            _ => result
        };
    }

    public async Task<ViewDocDocumentLoanBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        var result = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentLoanBaseObject>("document-loan", id) : null;

        return result switch
        {
            null when !nullable => throw new ApiException(ResponseCode.StatusCodeEnum.NotFound),
            _ => result
        };
    }
    
    public async Task<List<ViewDocDocumentLoanFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty id list returns a new empty list without touching the repository. A null list
        // throws NullReferenceException on Count.
        return ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentLoanFullObject>("document-loan", ids) : new List<ViewDocDocumentLoanFullObject>();
    }
    
    public async Task<List<ViewDocDocumentLoanObject>> GetFullSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentLoanObject>("document-loan", ids) : new List<ViewDocDocumentLoanObject>();
    }
    
    public async Task<List<ViewDocDocumentLoanBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        return ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentLoanBaseObject>("document-loan", ids) : new List<ViewDocDocumentLoanBaseObject>();
    }
    
    public async Task<List<ViewDocDocumentLoanFullObject>> GetAll(string? cmmKeyword = null)
    {
        // cmmKeyword is forwarded as is and is null by default. Unlike the id lookups, an empty
        // result is not treated as an error.
        var result = await _dataBaseRepository.GetAll<ViewDocDocumentLoanFullObject>("document-loan", cmmKeyword);

        return result;
    }
    
    public async Task<List<ViewDocDocumentLoanObject>> GetAllFull(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllFull<ViewDocDocumentLoanObject>("document-loan", cmmKeyword);

        return result;
    }

    public async Task<List<ViewDocDocumentLoanBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var result = await _dataBaseRepository.GetAllBase<ViewDocDocumentLoanBaseObject>("document-loan", cmmKeyword);

        return result;
    }
}
