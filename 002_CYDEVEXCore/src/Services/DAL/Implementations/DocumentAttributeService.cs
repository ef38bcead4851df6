/*
 * Reads document-attribute records through the shared DataBaseRepository under the
 * "document-attribute" resource name, in plain, full-view and base-view shapes. A lookup of one
 * record by id or code turns a missing result into an ApiException with NotFound, or into a null
 * when nullable is true. Id-set lookups return at once for an empty list. The three list-all
 * methods take no keyword and always send an empty string to the repository. Each method makes at
 * most one repository call and shares no changing state with the others.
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

public class DocumentAttributeService : IDocumentAttributeService
{
    #region Constructor

    private readonly ILogger<DocumentAttributeService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentAttributeService(ILogger<DocumentAttributeService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region By id

    public async Task<DocDocumentAttributeObject?> GetById(int id, bool nullable = false)
    {
        // Non-positive ids are turned into null without a query. For example, GetById(-1) throws
        // NotFound, while GetById(-1, true) returns null.
        var attribute = id > 0 ? await _dataBaseRepository.GetById<DocDocumentAttributeObject>("document-attribute", id) : null;
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    public async Task<ViewDocDocumentAttributeObject?> GetFullById(int id, bool nullable = false)
    {
        // This full-view lookup keeps the same positive-id guard. The result type decides which
        // shape the repository maps into.
        var attribute = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentAttributeObject>("document-attribute", id) : null;
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    public async Task<ViewDocDocumentAttributeBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        // In this base-view lookup, a null from the repository for a positive id such as 7 is
        // handled the same way as a skipped non-positive id.
        var attribute = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentAttributeBaseObject>("document-attribute", id) : null;
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    public async Task<List<DocDocumentAttributeObject>> GetSetByIds(List<int> ids)
    {
        // The method returns a new empty list when Count is 0. A null ids argument fails on Count
        // with NullReferenceException rather than with an ApiException.
        var attributes = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocDocumentAttributeObject>("document-attribute", ids) : [];
        return attributes;
    }

    public async Task<List<ViewDocDocumentAttributeObject>> GetFullSetByIds(List<int> ids)
    {
        var attributes = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentAttributeObject>("document-attribute", ids) : [];
        return attributes;
    }

    public async Task<List<ViewDocDocumentAttributeBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var attributes = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentAttributeBaseObject>("document-attribute", ids) : [];
        return attributes;
    }

    #endregion

    #region By code

    public async Task<DocDocumentAttributeObject?> GetByCode(string code, bool nullable = false)
    {
        // Codes are not checked here, so null or empty values are passed to the repository. Only a
        // null result is turned into NotFound.
        var attribute = await _dataBaseRepository.GetByCode<DocDocumentAttributeObject>("document-attribute", code);
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    public async Task<ViewDocDocumentAttributeObject?> GetFullByCode(string code, bool nullable = false)
    {
        var attribute = await _dataBaseRepository.GetFullByCode<ViewDocDocumentAttributeObject>("document-attribute", code);
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    public async Task<ViewDocDocumentAttributeBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        var attribute = await _dataBaseRepository.GetBaseByCode<ViewDocDocumentAttributeBaseObject>("document-attribute", code);
        if (attribute == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return attribute;
    }

    #endregion

    #region All

    public async Task<List<DocDocumentAttributeObject>> GetAll()
    {
        // Unlike the dimension and comment services, this method has no keyword parameter and
        // always passes an empty string as the keyword argument.
        var attributes = await _dataBaseRepository.GetAll<DocDocumentAttributeObject>("document-attribute", "");
        return attributes;
    }

    public async Task<List<ViewDocDocumentAttributeObject>> GetAllFull()
    {
        // The full view uses the same fixed empty-string keyword, so callers cannot narrow this
        // list through this service.
        var attributes = await _dataBaseRepository.GetAllFull<ViewDocDocumentAttributeObject>("document-attribute", "");
        return attributes;
    }

    public async Task<List<ViewDocDocumentAttributeBaseObject>> GetAllBase()
    {
        // The base view also sends the fixed empty string, so the three list methods differ only
        // in the result type they ask for.
        var attributes = await _dataBaseRepository.GetAllBase<ViewDocDocumentAttributeBaseObject>("document-attribute", "");
        return attributes;
    }

    #endregion
}
