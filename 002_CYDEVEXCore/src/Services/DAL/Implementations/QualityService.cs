using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Service pour gestion des table qualité.
/// </summary>
public class QualityService : IQualityService
{
	#region Variables Privées

	/// <summary>
	/// This class has the same structure as the profile service, but its key is "quality".
	/// </summary>
	private readonly ILogger<QualityService> _logger;
	protected readonly IMapper _mapper;
	protected readonly DataBaseRepository _dataBaseRepository;
	protected readonly DataBase _cydevexDataBaseOptions;
	
	#endregion
	
	#region Constructor
	
	/// <summary>
	/// Constructeur de la classe
	/// </summary>
	/// <exception cref="ArgumentNullException"></exception>
	public QualityService(
		ILogger<QualityService> logger, 
		IMapper mapper, 
		DataBaseRepository dataBaseRepository,
		IOptions<ProjectSettings> projectSettingsOptions
	)
	{
		// Each dependency is checked for null here, so a missing registration fails when the
		// service is built.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		_dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
		// A null options object or a null DataBase section throws an ArgumentNullException naming
		// projectSettingsOptions.
		DataBase? dataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase 
		                            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
		_cydevexDataBaseOptions = dataBaseOptions;
	}
	#endregion

	/// <summary>
	/// Récupère une qualité avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ProQualityObject?> GetById(int id, bool nullable = false)
	{
		// Identifiers of zero or below skip the repository and are treated as not found. With
		// nullable false, an id of 0 throws NotFound, and with nullable true it returns null.
		ProQualityObject? foundedElement = id > 0 ? await _dataBaseRepository.GetById<ProQualityObject>("quality", id) : null;
        // Not-found becomes a 404 ApiException unless the caller asked for null.
        if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return foundedElement;
	}
	
	/// <summary>
	/// Récupère une qualité et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewProQualityObject?> GetFullById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard, for the detailed form of the quality
		// record.
		ViewProQualityObject? foundedElement = id > 0 ? await _dataBaseRepository.GetFullById<ViewProQualityObject>("quality", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère une qualité sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewProQualityBaseObject?> GetBaseById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard, for the summary form.
		ViewProQualityBaseObject? foundedElement = id > 0 ? await _dataBaseRepository.GetBaseById<ViewProQualityBaseObject>("quality", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère une sélection de qualité avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités qualité avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ProQualityObject>> GetSetByIds(List<int> ids)
	{
		// An empty list returns a new empty list without a query. A null list throws, because
		// Count is read directly. Identifiers inside the list are not filtered.
		return ids.Count > 0
			? await _dataBaseRepository.GetSetByIds<ProQualityObject>("quality", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de qualité et leurs détails avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités qualité avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewProQualityObject>> GetFullSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule, for the detailed form.
		return ids.Count > 0
			? await _dataBaseRepository.GetFullSetByIds<ViewProQualityObject>("quality", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de qualité sans les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités qualité récupérées.</returns>
	public async Task<List<ViewProQualityBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule, for the summary form.
		return ids.Count > 0
			? await _dataBaseRepository.GetBaseSetByIds<ViewProQualityBaseObject>("quality", ids)
			: [];
	}

	/// <summary>
	/// Récupère une qualité avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ProQualityObject?> GetByCode(string code, bool nullable = false)
	{
		// The code is not pre-checked, so a null or blank code still reaches the repository. Only
		// a null result becomes NotFound.
		var foundedElement = await _dataBaseRepository.GetByCode<ProQualityObject>("quality", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère une qualité et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewProQualityObject?> GetFullByCode(string code, bool nullable = false)
	{
		// This is the detailed form of GetByCode, and the code is not pre-checked.
		var foundedElement = await _dataBaseRepository.GetFullByCode<ViewProQualityObject>("quality", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère une qualité sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité qualité récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewProQualityBaseObject?> GetBaseByCode(string code, bool nullable = false)
	{
		// This is the summary form of GetByCode, and the code is not pre-checked.
		var foundedElement = await _dataBaseRepository.GetBaseByCode<ViewProQualityBaseObject>("quality", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère toutes les éléments de qualité avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités qualité avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ProQualityObject>> GetAll(string? cmmKeyword = null)
	{
		// A null keyword is passed through as is. An empty list is returned as it is and is never
		// treated as not found.
		return await _dataBaseRepository.GetAll<ProQualityObject>("quality", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de qualité avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités qualité avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewProQualityObject>> GetAllFull(string? cmmKeyword = null)
	{
		// This is the detailed form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllFull<ViewProQualityObject>("quality", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de qualité avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités qualité avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewProQualityBaseObject>> GetAllBase(string? cmmKeyword = null)
	{
		// This is the summary form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllBase<ViewProQualityBaseObject>("quality", cmmKeyword);
	}
}
