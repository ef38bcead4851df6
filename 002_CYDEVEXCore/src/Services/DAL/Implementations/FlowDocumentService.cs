using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.Enums;
using CYDEVEX.Core.Utility.Helpers;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Read-only access to document flow records under the "flow-document" resource key. Besides the
/// standard lookups, it can list which document subtypes may be generated from a source document.
/// </summary>
public class FlowDocumentService : IFlowDocumentService
{
    // Reference services and settings data
    private readonly ILogger<FlowDocumentService> _logger;
    /// <summary>
    /// Injected and null-checked but not used by any method in this class.
    /// </summary>
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    /// <summary>
    /// Holds the query templates from settings; GetSubtypesDocumentToGenerate reads its
    /// GetSubtypeDocumentToGenerate template.
    /// </summary>
    protected readonly DataBase _cydevexDataBaseOptions;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="logger"></param>
    /// <param name="mapper"></param>
    /// <param name="dataBaseRepository"></param>
    /// <param name="projectSettingsOptions"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public FlowDocumentService(ILogger<FlowDocumentService> logger, IMapper mapper, DataBaseRepository dataBaseRepository,
        IOptions<ProjectSettings> projectSettingsOptions)
    {
        // Reference services and settings data
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        // Only a null options wrapper or a null DataBase section gives ArgumentNullException; a
        // null Value or CYDEVEXMicroservices throws NullReferenceException.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ??
                                 throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// Retrieves a document flow by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<DocFlowDocumentObject> GetById(int id, bool nullable = false)
    {
        // Non-positive ids count as not found and never query the database.
        DocFlowDocumentObject? doResult =
            id > 0 ? await _dataBaseRepository.GetById<DocFlowDocumentObject>("flow-document", id) : null;
        // With nullable true a null result is returned even though the signature says
        // non-nullable.
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a complete document flow by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocFlowDocumentObject> GetFullById(int id, bool nullable = false)
    {
        // A non-positive id short-circuits to null, then 404 unless nullable.
        ViewDocFlowDocumentObject? doResult = id > 0 
            ? await _dataBaseRepository.GetFullById<ViewDocFlowDocumentObject>("flow-document", id) 
            : null;
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves the base document flow by Id asynchronously.
    /// </summary>
    /// <param name="id"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocFlowDocumentBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // A non-positive id short-circuits to null, then 404 unless nullable.
        ViewDocFlowDocumentBaseObject? doResult = 
            id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocFlowDocumentBaseObject>("flow-document", id) : null;
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a list of general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<DocFlowDocumentObject>> GetSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetSetByIds<DocFlowDocumentObject>("flow-document", ids) 
            : new List<DocFlowDocumentObject>();

    /// <summary>
    /// Retrieves a list of complete general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewDocFlowDocumentObject>> GetFullSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetFullSetByIds<ViewDocFlowDocumentObject>("flow-document", ids)
            : new List<ViewDocFlowDocumentObject>();

    /// <summary>
    /// Retrieves a list of base general objects by ids asynchronously.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    public async Task<List<ViewDocFlowDocumentBaseObject>> GetBaseSetByIds(List<int> ids) =>
        ids.Count > 0 ? 
            await _dataBaseRepository.GetBaseSetByIds<ViewDocFlowDocumentBaseObject>("flow-document", ids)
            : new List<ViewDocFlowDocumentBaseObject>();

    /// <summary>
    /// Retrieves a document flow by code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<DocFlowDocumentObject> GetByCode(string code, bool nullable = false)
    {
        // The code goes to the repository unchecked; a miss gives 404 unless nullable.
        DocFlowDocumentObject? doResult = await _dataBaseRepository.GetByCode<DocFlowDocumentObject>("flow-document", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a complete document flow by Code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocFlowDocumentObject> GetFullByCode(string code, bool nullable = false)
    {
        // Full view by code; same 404 and nullable rule.
        ViewDocFlowDocumentObject? doResult =
            await _dataBaseRepository.GetFullByCode<ViewDocFlowDocumentObject>("flow-document", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves the base document flow by Code asynchronously.
    /// </summary>
    /// <param name="code"></param>
    /// <param name="nullable"></param>
    /// <returns></returns>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocFlowDocumentBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        // Base view by code; same 404 and nullable rule.
        ViewDocFlowDocumentBaseObject? doResult =
            await _dataBaseRepository.GetBaseByCode<ViewDocFlowDocumentBaseObject>("flow-document", code);
        if (doResult == null && !nullable)
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all document flows asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<DocFlowDocumentObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged; an empty list is a valid answer.
        List<DocFlowDocumentObject> doResult =
            await _dataBaseRepository.GetAll<DocFlowDocumentObject>("flow-document", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all complete document flows asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewDocFlowDocumentObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Full view of every flow matching the keyword; never throws for an empty match.
        List<ViewDocFlowDocumentObject> doResult =
            await _dataBaseRepository.GetAllFull<ViewDocFlowDocumentObject>("flow-document", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves all base general objects asynchronously.
    /// </summary>
    /// <param name="cmmKeyword"></param>
    /// <returns></returns>
    public async Task<List<ViewDocFlowDocumentBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Base view of every flow matching the keyword; never throws for an empty match.
        List<ViewDocFlowDocumentBaseObject> doResult =
            await _dataBaseRepository.GetAllBase<ViewDocFlowDocumentBaseObject>("flow-document", cmmKeyword);
        
        // Respond
        return doResult;
    }

    /// <summary>
    /// Retrieves a list of document subtypes to generate, based on the document type, subtype, and state type provided.
    /// </summary>
    /// <param name="idDocumentTypeToGenerate"></param>
    /// <param name="idSubtypeDocumentSource"></param>
    /// <param name="idStateTypeDocumentSource"></param>
    /// <returns></returns>
    public async Task<List<DocSubtypeDocumentObject>> GetSubtypesDocumentToGenerate(int idDocumentTypeToGenerate, int idSubtypeDocumentSource, int idStateTypeDocumentSource)
    {
        //Declare the return object
        List<DocSubtypeDocumentObject> doResult;

        // Determine the code of the document type to generate
        var subtypeDocumentCodeTypeToGenerate = DocumentHelper.GetGenerateCodeDocumentFlow((DocumentEnum.DocumentTypeEnum) idDocumentTypeToGenerate);

        // Get the subtypes
        var querySubtypeDocumentToGenerate = string.Format(
            _cydevexDataBaseOptions.GetSubtypeDocumentToGenerate,
            subtypeDocumentCodeTypeToGenerate,
            idSubtypeDocumentSource,
            idStateTypeDocumentSource
        );

        //Execute query
        doResult = await _dataBaseRepository.GetList<DocSubtypeDocumentObject>(querySubtypeDocumentToGenerate, null);
        
        // Respond
        return doResult;
    }
}
