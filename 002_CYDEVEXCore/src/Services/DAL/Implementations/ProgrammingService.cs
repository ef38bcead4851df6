using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Core.Schedule;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using DataBaseGetInboxServicesResponse = CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming.GetInboxServicesResponse;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Service pour gestion des table programmation.
/// </summary>
public class ProgrammingService : IProgrammingService
{
	#region Variables Privées

	/// <summary>
	/// This class has the same structure as the profile and quality services, but its key is
	/// "programming". It also has a GetInboxServices query of its own.
	/// </summary>
	private readonly ILogger<ProgrammingService> _logger;
	protected readonly IMapper _mapper;
	protected readonly DataBaseRepository _dataBaseRepository;
	protected readonly DataBase _cydevexDataBaseOptions;
	
	#endregion
	
	#region Constructor
	
	/// <summary>
	/// Constructeur de la classe
	/// </summary>
	/// <exception cref="ArgumentNullException"></exception>
	public ProgrammingService(
		ILogger<ProgrammingService> logger, 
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
		// The DataBase section must be present, because GetInboxServices reads its query text from
		// there. A null options object or a null section throws an ArgumentNullException naming
		// projectSettingsOptions.
		DataBase? dataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase 
		                            ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
		_cydevexDataBaseOptions = dataBaseOptions;
	}
	#endregion

	/// <summary>
	/// Récupère une programmation avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<OrtProgrammingObject?> GetById(int id, bool nullable = false)
	{
		// Identifiers of zero or below skip the repository and are treated as not found. For
		// example, GetById(-3) throws NotFound, and GetById(-3, true) returns null.
		OrtProgrammingObject? foundedElement = id > 0 ? await _dataBaseRepository.GetById<OrtProgrammingObject>("programming", id) : null;
        // Not-found becomes a 404 ApiException unless nullable is true.
        if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
        return foundedElement;
	}
	
	/// <summary>
	/// Récupère une programmation et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewOrtProgrammingObject?> GetFullById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard, for the detailed form of the programming
		// record.
		ViewOrtProgrammingObject? foundedElement = id > 0 ? await _dataBaseRepository.GetFullById<ViewOrtProgrammingObject>("programming", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère une programmation sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="id">L'identifiant d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewOrtProgrammingBaseObject?> GetBaseById(int id, bool nullable = false)
	{
		// This uses the same positive-identifier guard, for the summary form.
		ViewOrtProgrammingBaseObject? foundedElement = id > 0 ? await _dataBaseRepository.GetBaseById<ViewOrtProgrammingBaseObject>("programming", id) : null;
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}
	
	/// <summary>
	/// Récupère une sélection de programmation avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités programmation avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<OrtProgrammingObject>> GetSetByIds(List<int> ids)
	{
		// An empty list returns a new empty list without a query. A null list throws, because
		// Count is read directly.
		return ids.Count > 0
			? await _dataBaseRepository.GetSetByIds<OrtProgrammingObject>("programming", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de programmation et leurs détails avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités programmation avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewOrtProgrammingObject>> GetFullSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule, for the detailed form.
		return ids.Count > 0
			? await _dataBaseRepository.GetFullSetByIds<ViewOrtProgrammingObject>("programming", ids)
			: [];
	}
	
	/// <summary>
	/// Récupère une sélection de programmation sans les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="ids">Les identifiants d'éléments à récupérer.</param>
	/// <returns>Les entités programmation récupérées.</returns>
	public async Task<List<ViewOrtProgrammingBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		// This follows the same empty-list rule, for the summary form.
		return ids.Count > 0
			? await _dataBaseRepository.GetBaseSetByIds<ViewOrtProgrammingBaseObject>("programming", ids)
			: [];
	}

	/// <summary>
	/// Récupère une programmation avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<OrtProgrammingObject?> GetByCode(string code, bool nullable = false)
	{
		// The code is not pre-checked, so a null or blank code is sent to the repository. Only a
		// null result is reported as NotFound.
		var foundedElement = await _dataBaseRepository.GetByCode<OrtProgrammingObject>("programming", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère une programmation et ses détails avec la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation avec la ligne table correspondante récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewOrtProgrammingObject?> GetFullByCode(string code, bool nullable = false)
	{
		// This is the detailed form of GetByCode, and the code is not pre-checked.
		var foundedElement = await _dataBaseRepository.GetFullByCode<ViewOrtProgrammingObject>("programming", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère une programmation sans la ligne table correspondante en BDB/CYDEVEX.
	/// </summary>
	/// <param name="code">Le code d'élément à récupérer.</param>
	/// <param name="nullable">Vrais pour indiquer de retourner un null en cas d'éléemnt introuvable.</param>
	/// <returns>L'entité programmation récupérée.</returns>
	/// <exception cref="ApiException">Retourne une exception 404 si l'entité est introuvable.</exception>
	public async Task<ViewOrtProgrammingBaseObject?> GetBaseByCode(string code, bool nullable = false)
	{
		// This is the summary form of GetByCode, and the code is not pre-checked.
		var foundedElement = await _dataBaseRepository.GetBaseByCode<ViewOrtProgrammingBaseObject>("programming", code);
		if(foundedElement is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return foundedElement;
	}

	/// <summary>
	/// Récupère toutes les éléments de programmation avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités programmation avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<OrtProgrammingObject>> GetAll(string? cmmKeyword = null)
	{
		// The keyword may be null and is passed through as is. An empty list is a valid result,
		// not an error.
		return await _dataBaseRepository.GetAll<OrtProgrammingObject>("programming", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de programmation avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités programmation avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewOrtProgrammingObject>> GetAllFull(string? cmmKeyword = null)
	{
		// This is the detailed form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllFull<ViewOrtProgrammingObject>("programming", cmmKeyword);
	}

	/// <summary>
	/// Récupère toutes les éléments de programmation avec les lignes tables correspondantes en BDB/CYDEVEX.
	/// </summary>
	/// <param name="cmmKeyword">Mot clé de recherche.</param>
	/// <returns>Toutes les entités programmation avec les lignes tables correspondantes récupérées.</returns>
	public async Task<List<ViewOrtProgrammingBaseObject>> GetAllBase(string? cmmKeyword = null)
	{
		// This is the summary form of GetAll, and the keyword is passed through as is.
		return await _dataBaseRepository.GetAllBase<ViewOrtProgrammingBaseObject>("programming", cmmKeyword);
	}

	/// <summary>
	/// Récupère les informations complémentaire des boîte de réception en BDB/CYDEVEX.
	/// </summary>
	/// <returns>Les informations complémentaire des boîte de réception récupérées.</returns>
	public async Task<GetInboxServicesResponse> GetInboxServices()
	{
		// string.Format is called with no arguments, so the configured text must hold no
		// placeholder such as {0}, or a FormatException is thrown. Doubled braces in the text come
		// out as single braces.
		string request = string.Format(
			_cydevexDataBaseOptions.GetInboxServices
		);
		// The raw result uses the DataBase endpoint model, which is aliased to keep it apart from
		// the core GetInboxServicesResponse returned below.
		var result = await _dataBaseRepository.GetOne<DataBaseGetInboxServicesResponse>(request);
		// A null result or a null InboxServices is handed to the mapper as null, so no NotFound is
		// raised here. With AutoMapper's default settings, a null source collection maps to an
		// empty list.
		return new GetInboxServicesResponse
		{
			InboxServices = _mapper.Map<List<InboxServiceGISR>>(result?.InboxServices)
		};
	}
}
