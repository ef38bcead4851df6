/*
 * Reads document-comment records through DataBaseRepository under the "document-comment" resource
 * name, returning the plain object, a full view or a base view. Single-record lookups by id or
 * code raise ApiException with NotFound on a null result, unless nullable is true. Id-set lookups
 * return an empty list for an empty input without querying. The list-all methods pass an optional
 * keyword through to the repository. The methods share only the injected repository and settings
 * and can be called in any order.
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

public class DocumentCommentService : IDocumentCommentService
{
    #region Constructor

    private readonly ILogger<DocumentCommentService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentCommentService(ILogger<DocumentCommentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        // The constructor fails fast with ArgumentNullException naming the first null dependency,
        // so a wrong setup is caught when the service is constructed rather than on the first
        // query.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    #endregion

    #region By id

    public async Task<DocDocumentCommentObject?> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below become null without a query, so only positive ids reach the
        // repository. With nullable false, such an id ends in NotFound.
        var comment = id > 0 ? await _dataBaseRepository.GetById<DocDocumentCommentObject>("document-comment", id) : null;
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    public async Task<ViewDocDocumentCommentObject?> GetFullById(int id, bool nullable = false)
    {
        // This is the full-view counterpart. The guard and the NotFound rule match GetById, and
        // only the mapped type differs.
        var comment = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentCommentObject>("document-comment", id) : null;
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    public async Task<ViewDocDocumentCommentBaseObject?> GetBaseById(int id, bool nullable = false)
    {
        var comment = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentCommentBaseObject>("document-comment", id) : null;
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    public async Task<List<DocDocumentCommentObject>> GetSetByIds(List<int> ids)
    {
        // Empty input gives an empty list with no repository call. A list like [3, 3, 0] is passed
        // on unchanged, with no removal of duplicates or filtering here.
        var comments = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocDocumentCommentObject>("document-comment", ids) : [];
        return comments;
    }

    public async Task<List<ViewDocDocumentCommentObject>> GetFullSetByIds(List<int> ids)
    {
        var comments = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentCommentObject>("document-comment", ids) : [];
        return comments;
    }

    public async Task<List<ViewDocDocumentCommentBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var comments = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentCommentBaseObject>("document-comment", ids) : [];
        return comments;
    }

    #endregion

    #region By code

    public async Task<DocDocumentCommentObject?> GetByCode(string code, bool nullable = false)
    {
        // There is no guard on code, so a null or empty code still leads to a repository call. The
        // NotFound check runs only after that call returns.
        var comment = await _dataBaseRepository.GetByCode<DocDocumentCommentObject>("document-comment", code);
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    public async Task<ViewDocDocumentCommentObject?> GetFullByCode(string code, bool nullable = false)
    {
        var comment = await _dataBaseRepository.GetFullByCode<ViewDocDocumentCommentObject>("document-comment", code);
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    public async Task<ViewDocDocumentCommentBaseObject?> GetBaseByCode(string code, bool nullable = false)
    {
        var comment = await _dataBaseRepository.GetBaseByCode<ViewDocDocumentCommentBaseObject>("document-comment", code);
        if (comment == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return comment;
    }

    #endregion

    #region All

    public async Task<List<DocDocumentCommentObject>> GetAll(string? cmmKeyword = null)
    {
        // The optional keyword, null by default, is passed straight through; this method adds no
        // filtering or check of its own.
        var comments = await _dataBaseRepository.GetAll<DocDocumentCommentObject>("document-comment", cmmKeyword);
        return comments;
    }

    public async Task<List<ViewDocDocumentCommentObject>> GetAllFull(string? cmmKeyword = null)
    {
        // The full and base views use the same pass-through keyword, so the three list methods
        // differ only in the result type they ask for.
        var comments = await _dataBaseRepository.GetAllFull<ViewDocDocumentCommentObject>("document-comment", cmmKeyword);
        return comments;
    }

    public async Task<List<ViewDocDocumentCommentBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var comments = await _dataBaseRepository.GetAllBase<ViewDocDocumentCommentBaseObject>("document-comment", cmmKeyword);
        return comments;
    }

    #endregion
}
