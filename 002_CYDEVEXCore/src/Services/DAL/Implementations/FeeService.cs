using AutoMapper;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Core.Repository;
using CYDEVEX.Core.Services.DAL.Interfaces;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CYDEVEX.Core.Services.DAL.Implementations;

/// <summary>
/// Représente le service FeeService (Api).
/// </summary>
public class FeeService : IFeeService
{

	#region Properties, Indexers

	/// <summary>
	/// Logger
	/// </summary>
	private readonly ILogger<FeeService> _logger;

	/// <summary>
	/// Mapper
	/// </summary>
	protected readonly IMapper _mapper = null;

	/// <summary>
	/// DataBaseRepository
	/// </summary>
	protected readonly DataBaseRepository _dataBaseRepository = null;

	/// <summary>
	/// Database référence
	/// </summary>
	protected readonly DataBase _cydevexDataBaseOptions;

	#endregion Properties, Indexers

	#region Constructors

	/// <summary>
	/// Constructeur principal
	/// </summary>
	/// <param name="logger"></param>
	/// <param name="mapper"></param>
	/// <param name="dataBaseRepository"></param>
	/// <param name="projectSettingsOptions"></param>
	public FeeService(
		ILogger<FeeService> logger,
		IMapper mapper,
		DataBaseRepository dataBaseRepository,
		IOptions<ProjectSettings> projectSettingsOptions)
	{
		// The logger is required here even though no method of this class writes to it, so a
		// missing registration fails at construction rather than later.
		this._logger = logger ?? throw new ArgumentNullException(nameof(logger));
		this._mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
		this._dataBaseRepository = dataBaseRepository ?? throw new ArgumentNullException(nameof(dataBaseRepository));
		// Only a null options wrapper is turned into ArgumentNullException; a null Value or a null
		// CYDEVEXMicroservices section throws NullReferenceException instead, and a null DataBase
		// section reaches the same ArgumentNullException under the name of the options parameter.
		this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

	}

	#endregion Constructors

	#region Methods

	#region GetById

	/// <summary>
	/// SELECT * FROM fee WHERE id = val1
	/// </summary>
	/// <param name="id">The id.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CatFeeObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<CatFeeObject> GetById(int id, bool nullable = false)
	{
		// Ids of zero or below skip the repository call and count as not found, so GetById(0)
		// throws 404 unless nullable is true, in which case it returns null.
		var ret = id > 0 ? await this._dataBaseRepository.GetById<CatFeeObject>("fee", id) : null;
		// The nullable flag only decides between returning null and throwing ApiException with
		// NotFound; it never changes what is queried.
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Fulls the get by identifier.
	/// </summary>
	/// <param name="id">The identifier.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewCatFeeObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewCatFeeObject> GetFullById(int id, bool nullable = false)
	{
		// Same rule as GetById: a non-positive id yields null without reaching the repository,
		// then the nullable check decides between null and 404.
		var ret = id > 0 ? await this._dataBaseRepository.GetFullById<ViewCatFeeObject>("fee", id) : null;
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Bases the get by identifier.
	/// </summary>
	/// <param name="id">The identifier.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewCatFeeBaseObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewCatFeeBaseObject> GetBaseById(int id, bool nullable = false)
	{
		// Same rule as GetById for the base form: a non-positive id is treated as not found.
		var ret = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewCatFeeBaseObject>("fee", id) : null;
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}
	#endregion

	#region GetSetByIds

	/// <summary>
	/// SELECT * FROM fee WHERE id IN (val1)
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;CatFeeObject&gt;.</returns>
	public async Task<List<CatFeeObject>> GetSetByIds(List<int> ids)
	{
		// An empty id list returns a new empty list without a repository call; a null list throws
		// NullReferenceException on Count. Ids that match no row raise no 404, so the result can
		// be shorter than the input.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<CatFeeObject>("fee", ids) : [];
		return ret;
	}

	/// <summary>
	/// Fulls the get set by ids.
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewCatFeeObject&gt;.</returns>
	public async Task<List<ViewCatFeeObject>> GetFullSetByIds(List<int> ids)
	{
		// Same as GetSetByIds: an empty list short-circuits to an empty result, and missing ids
		// are silently absent.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewCatFeeObject>("fee", ids) : [];
		return ret;
	}

	/// <summary>
	/// Bases the get set by ids.
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewCatFeeBaseObject&gt;.</returns>
	public async Task<List<ViewCatFeeBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		// Same as GetSetByIds for the base form.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewCatFeeBaseObject>("fee", ids) : [];
		return ret;
	}
	#endregion

	#region GetByCode

	/// <summary>
	/// Gets the by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CatFeeObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<CatFeeObject> GetByCode(string code, bool nullable = false)
	{
		// Unlike the id lookups there is no guard here, so a null or empty code is passed straight
		// to the repository and only its result decides the 404.
		var ret = await this._dataBaseRepository.GetByCode<CatFeeObject>("fee", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Fulls the get by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewCatFeeObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewCatFeeObject> GetFullByCode(string code, bool nullable = false)
	{
		// No guard on code; a null result becomes 404 unless nullable is true.
		var ret = await this._dataBaseRepository.GetFullByCode<ViewCatFeeObject>("fee", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Bases the get by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewCatFeeBaseObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewCatFeeBaseObject> GetBaseByCode(string code, bool nullable = false)
	{
		// No guard on code; a null result becomes 404 unless nullable is true.
		var ret = await this._dataBaseRepository.GetBaseByCode<ViewCatFeeBaseObject>("fee", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}
	#endregion

	#region GetAll

	/// <summary>
	/// SELECT * FROM fee
	/// </summary>
	/// <returns>List&lt;CatFeeObject&gt;.</returns>
	public async Task<List<CatFeeObject>> GetAll(string cmmKeyword = null)
	{
		// The list methods never throw NotFound; cmmKeyword, null by default, is handed unchanged
		// to the repository.
		var ret = await this._dataBaseRepository.GetAll<CatFeeObject>("fee", cmmKeyword);
		return ret;
	}

	/// <summary>
	/// Fulls the get all.
	/// </summary>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewCatFeeObject&gt;.</returns>
	public async Task<List<ViewCatFeeObject>> GetAllFull(string cmmKeyword = null)
	{
		// Same as GetAll: no NotFound check, and the keyword is passed through.
		var ret = await this._dataBaseRepository.GetAllFull<ViewCatFeeObject>("fee", cmmKeyword);
		return ret;
	}

	/// <summary>
	/// Bases the get all.
	/// </summary>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewCatFeeBaseObject&gt;.</returns>
	public async Task<List<ViewCatFeeBaseObject>> GetAllBase(string cmmKeyword = null)
	{
		// Same as GetAll for the base form.
		var ret = await this._dataBaseRepository.GetAllBase<ViewCatFeeBaseObject>("fee", cmmKeyword);
		return ret;
	}
	#endregion

	#endregion Methods
}
