/*
 * Looks up question records through the shared DataBaseRepository, passing the fixed key
 * "question" as the first argument of every repository call. Each lookup comes in three forms,
 * plain, Full and Base, which differ only in the repository method called and the result type
 * asked for (DocQuestionObject, ViewDocQuestionObject or ViewDocQuestionBaseObject). Single-record
 * lookups by id or code turn a missing result into an ApiException with NotFound unless the caller
 * passes nullable=true. Set and list lookups have no absence check and hand back lists. No field
 * changes after construction.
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
public class QuestionService : IQuestionService
{
    private readonly ILogger<QuestionService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public QuestionService(ILogger<QuestionService> logger, 
        IMapper mapper, 
        DataBaseRepository dataBaseRepository, 
        IOptions<ProjectSettings> projectSettingsOptions
        )
    {
        // Each dependency is checked here, so a missing one throws ArgumentNullException when the
        // service is built rather than on its first query.
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }

    /// <summary>
    /// An id of zero or below skips the repository and counts as not found. GetById(0) throws
    /// ApiException NotFound, while GetById(0, true) returns null. For a positive id, a null from
    /// the repository follows the same nullable rule.
    /// </summary>
    public async Task<DocQuestionObject> GetById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetById<DocQuestionObject>("question", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// Same guard and nullable rule as GetById. Only the repository method and the returned view
    /// type differ.
    /// </summary>
    public async Task<ViewDocQuestionObject> GetFullById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocQuestionObject>("question", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDocQuestionBaseObject> GetBaseById(int id, bool nullable = false)
    {
        var res = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocQuestionBaseObject>("question", id) : null;
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// An empty id list returns a new empty list without calling the repository. A null list throws
    /// NullReferenceException at ids.Count. This method adds no NotFound check.
    /// </summary>
    public async Task<List<DocQuestionObject>> GetSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<DocQuestionObject>("question", ids) : new List<DocQuestionObject>();

        return res;
    }
    public async Task<List<ViewDocQuestionObject>> GetFullSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocQuestionObject>("question", ids) : new List<ViewDocQuestionObject>();

        return res;
    }
    public async Task<List<ViewDocQuestionBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        var res = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocQuestionBaseObject>("question", ids) : new List<ViewDocQuestionBaseObject>();

        return res;
    }
    /// <summary>
    /// Unlike the id lookups, the code is not pre-checked, so a null or empty code is still sent to
    /// the repository. Only a null result triggers NotFound, and nullable=true returns that null
    /// instead.
    /// </summary>
    public async Task<DocQuestionObject> GetByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetByCode<DocQuestionObject>("question", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDocQuestionObject> GetFullByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetFullByCode<ViewDocQuestionObject>("question", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    public async Task<ViewDocQuestionBaseObject> GetBaseByCode(string code, bool nullable = false)
    {
        var res = await _dataBaseRepository.GetBaseByCode<ViewDocQuestionBaseObject>("question", code);
        if (res is null && !nullable) throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);

        return res;
    }
    /// <summary>
    /// cmmKeyword is forwarded as given and defaults to null. Whatever list the repository returns
    /// is passed back unchanged.
    /// </summary>
    public async Task<List<DocQuestionObject>> GetAll(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAll<DocQuestionObject>("question", cmmKeyword);

        return res;
    }
    public async Task<List<ViewDocQuestionObject>> GetAllFull(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllFull<ViewDocQuestionObject>("question", cmmKeyword);

        return res;
    }
    public async Task<List<ViewDocQuestionBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        var res = await _dataBaseRepository.GetAllBase<ViewDocQuestionBaseObject>("question", cmmKeyword);

        return res;
    }
}
