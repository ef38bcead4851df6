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
/// service pour les devis
/// </summary>
public class DocumentQuotationService : IDocumentQuotationService
{
    private readonly ILogger<DocumentQuotationService> _logger;
    protected readonly IMapper _mapper;
    protected readonly DataBaseRepository _dataBaseRepository;
    protected readonly DataBase _cydevexDataBaseOptions;

    public DocumentQuotationService(ILogger<DocumentQuotationService> logger, IMapper mapper, DataBaseRepository dataBaseRepository, IOptions<ProjectSettings> projectSettingsOptions)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger)) ;
        _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
        _dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));

        // The null-conditional only covers a null options object. A null Value or
        // CYDEVEXMicroservices raises NullReferenceException, and a null DataBase section is
        // reported under the projectSettingsOptions name.
        _cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
    }
    
    #region GetById

    /// <summary>
    /// récupère un devis
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentQuotationFullObject> GetById(int id, bool nullable = false)
    {
        // Ids of zero or below are never queried and count as not found, which gives 404 unless
        // nullable is true.
        var retour = id > 0 ? await _dataBaseRepository.GetById<ViewDocDocumentQuotationFullObject>("document-quotation", id) : null;

        // Both a skipped lookup and a null repository result reach this check.
        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        // With nullable true this returns null even though the operator hides it from the
        // compiler.
        return retour!;
    
    }

    
    
    /// <summary>
    /// Récupère un devis avec détail du complet
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentQuotationObject> GetFullById(int id, bool nullable = false)
    {
        // Same id and not-found rules as GetById, returning ViewDocDocumentQuotationObject.
        var retour = id > 0 ? await _dataBaseRepository.GetFullById<ViewDocDocumentQuotationObject>("document-quotation", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }

   
    
    /// <summary>
    /// récupère un devis ne contenant pas de détail
    /// </summary>
    /// <exception cref="ApiException"></exception>
    public async Task<ViewDocDocumentQuotationBaseObject> GetBaseById(int id, bool nullable = false)
    {
        // Same id and not-found rules as GetById, at the base level.
        var retour = id > 0 ? await _dataBaseRepository.GetBaseById<ViewDocDocumentQuotationBaseObject>("document-quotation", id) : null;

        if (retour == null && !nullable)
        {
            throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        }
        return retour!;
    }

    #endregion

    #region GetSetByIds
    
    /// <summary>
    ///Récupère une liste des devis à partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationFullObject>> GetSetByIds(List<int> ids)
    {
        // An empty list returns a new empty list without a query. A null list throws
        // NullReferenceException. Ids are forwarded unchecked, and missing records raise no error.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetSetByIds<ViewDocDocumentQuotationFullObject>("document-quotation", ids) : new List<ViewDocDocumentQuotationFullObject>();
        return retour;
    }
    
    /// <summary>
    /// récupère une liste de devis full à partir des ids 
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationObject>> GetFullSetByIds(List<int> ids)
    {
        // Same empty-list shortcut. Every method here uses the "document-quotation" key.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetFullSetByIds<ViewDocDocumentQuotationObject>("document-quotation", ids) : new List<ViewDocDocumentQuotationObject>();
        return retour;
    }

    /// <summary>
    ///  Récupère une liste de devis sans détail à partir des ids
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationBaseObject>> GetBaseSetByIds(List<int> ids)
    {
        // Same empty-list shortcut, at the base level.
        var retour = ids.Count > 0 ? await _dataBaseRepository.GetBaseSetByIds<ViewDocDocumentQuotationBaseObject>("document-quotation", ids) : new List<ViewDocDocumentQuotationBaseObject>();
        return retour;
    }
    #endregion

    #region GetAll
    
    /// <summary>
    /// Récupère la liste des devis
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationFullObject>> GetAll(string? cmmKeyword = null)
    {
        // A null keyword is forwarded unchanged to the repository.
        var retour = await _dataBaseRepository.GetAll<ViewDocDocumentQuotationFullObject>("document-quotation", cmmKeyword);

        return retour;
    }

    /// <summary>
    /// récupère la liste des devis full
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationObject>> GetAllFull(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the full level.
        var retour = await _dataBaseRepository.GetAllFull<ViewDocDocumentQuotationObject>("document-quotation", cmmKeyword);
        
        return retour;
    }

    /// <summary>
    /// récupère la liste des devis sans détail
    /// </summary>
    public async Task<List<ViewDocDocumentQuotationBaseObject>> GetAllBase(string? cmmKeyword = null)
    {
        // Same keyword handling as GetAll, at the base level.
        var retour = await _dataBaseRepository.GetAllBase<ViewDocDocumentQuotationBaseObject>("document-quotation", cmmKeyword);

        return retour;
    }
    #endregion
}
