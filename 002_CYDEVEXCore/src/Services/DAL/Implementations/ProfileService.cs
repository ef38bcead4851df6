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
/// Service pour gestion des table profile.
/// </summary>
public class ProfileService : IProfileService
{
	#region Variables Privées

	/// <summary>
	/// The logger, mapper, repository and options are set once in the constructor, and every
	/// constructor argument is checked for null.
	/// </summary>
	private readonly ILogger<ProfileService> _logger;
	protected readonly IMapper _mapper;
	protected readonly DataBaseRepository _dataBaseRepository;
	protected readonly DataBase _cydevexDataBaseOptions;
	
	#endregion
	
	#region Constructor
	
	/// <summary>
	/// Constructeur de la classe
	/// </summary>
	/// <exception cref="ArgumentNullException"></exception>
	public ProfileService(
		ILogger<ProfileService> logger, 
		IMapper mapper, 
		DataBaseRepository dataBaseRepository,
		IOptions<ProjectSettings> projectSettingsOptions
	)
	{
		// Each dependency is checked for null here, so a missing registration fails when the
		// service is built rather than on the first query.
		_logger = logger ?? throw new ArgumentNullException(nameof(logger));
		_mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		_dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
		// An ArgumentNullException naming projectSettingsOptions is thrown when the options object
		// or its DataBase section is null. That section holds the configured query texts that the
		// repository reads.
		DataBase? dataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase 
		                            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
		_cydevexDataBaseOptions = dataBaseOptions;
	}
	#endregion

	/// <summary>
	/// Récupère un profil avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<SegProfileObject?> GetById(int id, bool nullable = false)
	{
		// Identifiers of zero or below never reach the repository and count as not found. With
		// nullable left false, GetById(0) throws NotFound without any database call, and
		// GetById(0, true) returns null.
		SegProfileObject? foundedElement = id > 0 ? await _dataBaseRepository.GetById<SegProfileObject>("profile", id) : null;
        // Not-found becomes a 404 ApiException unless the caller asked for null. The same rule
        // holds for every single-element lookup in this class.
        if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return foundedElement;
	}
	
	/// <summary>
	/// Récupère un profil et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewSegProfileObject?> GetFullById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard as GetById, but asks for the detailed form
		// of the profile.
		ViewSegProfileObject? foundedElement = id > 0 ? await _dataBaseRepository.GetFullById<ViewSegProfileObject>("profile", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère un profil sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewSegProfileBaseObject?> GetBaseById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard, but asks for the summary form without the
		// table row.
		ViewSegProfileBaseObject? foundedElement = id > 0 ? await _dataBaseRepository.GetBaseById<ViewSegProfileBaseObject>("profile", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère une sélection de profil avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités profil avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<SegProfileObject>> GetSetByIds(List<int> ids)
	{
		// An empty list returns a new empty list without a database call. The list itself must not
		// be null, because Count is read directly. Identifiers of zero or below inside the list
		// are passed through unchecked, unlike in GetById.
		return ids.Count > 0
			? await _dataBaseRepository.GetSetByIds<SegProfileObject>("profile", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de profil et leurs détails avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités profil avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewSegProfileObject>> GetFullSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule as GetSetByIds, for the detailed form.
		return ids.Count > 0
			? await _dataBaseRepository.GetFullSetByIds<ViewSegProfileObject>("profile", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de profil sans les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités profil récupérées.</returns>
	public async Task<List<ViewSegProfileBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule as GetSetByIds, for the summary form.
		return ids.Count > 0
			? await _dataBaseRepository.GetBaseSetByIds<ViewSegProfileBaseObject>("profile", ids)
			: [];
	}

	/// <summary>
	/// Récupère un profil avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<SegProfileObject?> GetByCode(string code, bool nullable = false)
	{
		// Unlike the identifier lookups, the code is not pre-checked, so a null or blank code
		// still goes to the repository. Only a null result leads to NotFound.
		var foundedElement = await _dataBaseRepository.GetByCode<SegProfileObject>("profile", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère un profil et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewSegProfileObject?> GetFullByCode(string code, bool nullable = false)
	{
		// This is the detailed form of GetByCode, and the code is not pre-checked here either.
		var foundedElement = await _dataBaseRepository.GetFullByCode<ViewSegProfileObject>("profile", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère un profil sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité profil récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewSegProfileBaseObject?> GetBaseByCode(string code, bool nullable = false)
	{
		// This is the summary form of GetByCode, and the code is not pre-checked here either.
		var foundedElement = await _dataBaseRepository.GetBaseByCode<ViewSegProfileBaseObject>("profile", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère toutes les éléments de profil avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités profil avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<SegProfileObject>> GetAll(string? cmmKeyword = null)
	{
		// A null keyword is passed through as is, and how it filters is decided by the repository.
		// An empty result is returned as it is and is never turned into NotFound.
		return await _dataBaseRepository.GetAll<SegProfileObject>("profile", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de profil avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités profil avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewSegProfileObject>> GetAllFull(string? cmmKeyword = null)
	{
		// This is the detailed form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllFull<ViewSegProfileObject>("profile", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de profil avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités profil avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewSegProfileBaseObject>> GetAllBase(string? cmmKeyword = null)
	{
		// This is the summary form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllBase<ViewSegProfileBaseObject>("profile", cmmKeyword);
	}
}
