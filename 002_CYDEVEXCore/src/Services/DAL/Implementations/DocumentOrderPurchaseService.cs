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
/// service pour les commandes fournisseurs
/// </summary>
public class DocumentOrderPurchaseService : IDocumentOrderPurchaseService
{
    private readonly ILogger<DocumentOrderPurchaseService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentOrderPurchaseService(ILogger<DocumentOrderPurchaseService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger)) ;
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        // The null-conditional guards only a null options object. A null Value or
        // CYDEVEXMicroservices throws NullReferenceException instead, and a null DataBase section
        // is reported under the projectSettingsOptions name.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    #region GetById

    /// <summary>
    /// récupère une commande fournisseur
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentOrderPurchaseFullObject> GetById(int id, bool nullable = false)
    {
        // An id of zero or below never reaches the repository and is treated like a missing
        // record, so it gives 404 unless nullable is true.
        var retour = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentOrderPurchaseFullObject>("document-order-purchase", id) : null;

        // The not-found check covers both a skipped lookup and a repository result of null.
        // Callers that pass nullable must handle null themselves.
        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // The null-forgiving operator only silences the compiler. A null really is returned when
        // nullable is true.
        return retour!;
    
    }
    
    /// <summary>
    /// Récupère une order purchase avec détail du complet
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentOrderPurchaseObject> GetFullById(int id, bool nullable = false)
    {
        // Same rule as GetById: a non-positive id skips the query and counts as not found. This
        // level returns ViewDocDocumentOrderPurchaseObject.
        var retour = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentOrderPurchaseObject>("document-order-purchase", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }
    
    /// <summary>
    /// récupère une order purchase ne contenant pas de détail
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentOrderPurchaseBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same rule as GetById, at the base level without detail.
        var retour = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentOrderPurchaseBaseObject>("document-order-purchase", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }
    #endregion

    #region GetSetByIds
    
    /// <summary>
    ///Récupère une liste des orders purchase a partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without calling the repository. A null list
        // throws NullReferenceException on Count. Ids are passed on unchanged, so non-positive ids
        // and missing records cause no error here.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentOrderPurchaseFullObject>("document-order-purchase", ids) : new List<ViewDocDocumentOrderPurchaseFullObject>();
        return retour;
    }
    
    /// <summary>
    /// récupère une liste d'order purchase full à partir des ids 
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list shortcut as GetSetByIds. Every method in this class must use the same
        // "document-order-purchase" key.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentOrderPurchaseObject>("document-order-purchase", ids) : new List<ViewDocDocumentOrderPurchaseObject>();
        return retour;
    }

    /// <summary>
    ///  Récupère une liste d'order purchase sans détail à partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same empty-list shortcut, at the base level.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentOrderPurchaseBaseObject>("document-order-purchase", ids) : new List<ViewDocDocumentOrderPurchaseBaseObject>();
        return retour;
    }
    #endregion

    #region GetAll
    
    /// <summary>
    /// Récupère la liste des commandes fournisseurs
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseFullObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is passed through as is. Any filtering is left to the repository.
        var retour = await _dataBaseRepository.GetAll<ViewDocDocumentOrderPurchaseFullObject>("document-order-purchase", cmmKeyword);

        return retour;
    }

    /// <summary>
    /// récupère la liste des order purchase full
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the full level.
        var retour = await _dataBaseRepository.GetAllFull<ViewDocDocumentOrderPurchaseObject>("document-order-purchase", cmmKeyword);
        
        return retour;
    }

    /// <summary>
    /// récupère la liste des order purchase sans détail
    /// </summary>
    public async Task<List<ViewDocDocumentOrderPurchaseBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the base level.
        var retour = await _dataBaseRepository.GetAllBase<ViewDocDocumentOrderPurchaseBaseObject>("document-order-purchase", cmmKeyword);

        return retour;
    }
    #endregion
}
