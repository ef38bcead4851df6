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
/// service pour les projets
/// </summary>
public class DocumentProjectService : IDocumentProjectService
{
    private readonly ILogger<DocumentProjectService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;
    
    public DocumentProjectService(ILogger<DocumentProjectService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger)) ;
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        // Only a null options object is caught by the null-conditional. A null Value or
        // CYDEVEXMicroservices throws NullReferenceException, and a null DataBase section throws
        // under the projectSettingsOptions name.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    #region GetById

    /// <summary>
    /// récupère un projet
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentProjectFullObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or below skips the repository and counts as missing, which gives 404
        // unless nullable is true.
        var retour = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentProjectFullObject>("document-project", id) : null;

        // This one check covers both a skipped lookup and a null returned by the repository.
        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // When nullable is true this can still be null, despite the null-forgiving operator.
        return retour!;
    
    }

    
    
    /// <summary>
    /// Récupère un projet avec détail du complet
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentProjectObject> GetFullById(int id, bool nullable = false)
    {
        // Same id and not-found rules as GetById, returning ViewDocDocumentProjectObject.
        var retour = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentProjectObject>("document-project", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }

   
    
    /// <summary>
    /// récupère un projet ne contenant pas de détail
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentProjectBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same id and not-found rules as GetById, at the base level.
        var retour = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentProjectBaseObject>("document-project", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }

    #endregion

    #region GetSetByIds
    
    /// <summary>
    ///Récupère une liste des projets à partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentProjectFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty list short-circuits to a new empty list with no repository call. A null list
        // throws NullReferenceException. Missing ids raise no error here.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentProjectFullObject>("document-project", ids) : new List<ViewDocDocumentProjectFullObject>();
        return retour;
    }
    
    /// <summary>
    /// récupère une liste de projets full à partir des ids 
    /// </summary>
    public async Task<List<ViewDocDocumentProjectObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list shortcut. All methods here rely on the "document-project" key.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentProjectObject>("document-project", ids) : new List<ViewDocDocumentProjectObject>();
        return retour;
    }

    /// <summary>
    ///  Récupère une liste de projets sans détail à partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentProjectBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same empty-list shortcut, at the base level.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentProjectBaseObject>("document-project", ids) : new List<ViewDocDocumentProjectBaseObject>();
        return retour;
    }
    #endregion

    #region GetAll
    
    /// <summary>
    /// Récupère la liste des projets
    /// </summary>
    public async Task<List<ViewDocDocumentProjectFullObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged to the repository.
        var retour = await _dataBaseRepository.GetAll<ViewDocDocumentProjectFullObject>("document-project", cmmKeyword);

        return retour;
    }

    /// <summary>
    /// récupère la liste des projets full
    /// </summary>
    public async Task<List<ViewDocDocumentProjectObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the full level.
        var retour = await _dataBaseRepository.GetAllFull<ViewDocDocumentProjectObject>("document-project", cmmKeyword);
        
        return retour;
    }

    /// <summary>
    /// récupère la liste des projets sans détail
    /// </summary>
    public async Task<List<ViewDocDocumentProjectBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the base level.
        var retour = await _dataBaseRepository.GetAllBase<ViewDocDocumentProjectBaseObject>("document-project", cmmKeyword);

        return retour;
    }
    #endregion
}
