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
/// Représente le service FieldReportService (Api).
/// </summary>
public class FieldReportService : IFieldReportService
{

	#region Properties, Indexers

	/// <summary>
	/// Logger
	/// </summary>
	private readonly ILogger<FieldReportService> _logger;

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
	public FieldReportService(
		ILogger<FieldReportService> logger,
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
		// CYDEVEXMicroservices section throws NullReferenceException instead.
		this._cydevexDataBaseOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.DataBase ?? throw new ArgumentNullException(nameof(projectSettingsOptions));

	}

	#endregion Constructors

	#region Methods

	#region GetById

	/// <summary>
	/// SELECT * FROM field_report WHERE id = val1
	/// </summary>
	/// <param name="id">The id.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>RepFieldReportObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<RepFieldReportObject> GetById(int id, bool nullable = false)
	{
		// The repository key is "field-report" with a hyphen, while the summary names
		// field_report; ids of zero or below skip the call and become 404 unless nullable is true.
		var ret = id > 0 ? await this._dataBaseRepository.GetById<RepFieldReportObject>("field-report", id) : null;
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Fulls the get by identifier.
	/// </summary>
	/// <param name="id">The identifier.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewRepFieldReportObject> GetFullById(int id, bool nullable = false)
	{
		// A non-positive id yields null without a repository call, then the nullable check decides
		// between null and 404.
		var ret = id > 0 ? await this._dataBaseRepository.GetFullById<ViewRepFieldReportObject>("field-report", id) : null;
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Bases the get by identifier.
	/// </summary>
	/// <param name="id">The identifier.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportBaseObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewRepFieldReportBaseObject> GetBaseById(int id, bool nullable = false)
	{
		// Same id rule as GetById for the base form.
		var ret = id > 0 ? await this._dataBaseRepository.GetBaseById<ViewRepFieldReportBaseObject>("field-report", id) : null;
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}
	#endregion

	#region GetSetByIds

	/// <summary>
	/// SELECT * FROM field_report WHERE id IN (val1)
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;RepFieldReportObject&gt;.</returns>
	public async Task<List<RepFieldReportObject>> GetSetByIds(List<int> ids)
	{
		// An empty id list returns an empty list without a repository call; a null list throws
		// NullReferenceException on Count. Unmatched ids raise no 404.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetSetByIds<RepFieldReportObject>("field-report", ids) : [];
		return ret;
	}

	/// <summary>
	/// Fulls the get set by ids.
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportObject&gt;.</returns>
	public async Task<List<ViewRepFieldReportObject>> GetFullSetByIds(List<int> ids)
	{
		// Same as GetSetByIds: empty input short-circuits, and missing ids are simply absent.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetFullSetByIds<ViewRepFieldReportObject>("field-report", ids) : [];
		return ret;
	}

	/// <summary>
	/// Bases the get set by ids.
	/// </summary>
	/// <param name="ids">The identifiers.</param>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportBaseObject&gt;.</returns>
	public async Task<List<ViewRepFieldReportBaseObject>> GetBaseSetByIds(List<int> ids)
	{
		// Same as GetSetByIds for the base form.
		var ret = ids.Count > 0 ? await this._dataBaseRepository.GetBaseSetByIds<ViewRepFieldReportBaseObject>("field-report", ids) : [];
		return ret;
	}
	#endregion

	#region GetByCode

	/// <summary>
	/// Gets the by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>RepFieldReportObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<RepFieldReportObject> GetByCode(string code, bool nullable = false)
	{
		// No guard on code here, so a null or empty code reaches the repository; only a null
		// result triggers the 404.
		var ret = await this._dataBaseRepository.GetByCode<RepFieldReportObject>("field-report", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Fulls the get by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewRepFieldReportObject> GetFullByCode(string code, bool nullable = false)
	{
		// No guard on code; a null result becomes 404 unless nullable is true.
		var ret = await this._dataBaseRepository.GetFullByCode<ViewRepFieldReportObject>("field-report", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}

	/// <summary>
	/// Bases the get by code.
	/// </summary>
	/// <param name="code">The code.</param>
	/// <param name="nullable">if set to <c>true</c> [nullable].</param>
	/// <returns>CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportBaseObject.</returns>
	/// <exception cref="CYDEVEX.Transverse.Exceptions.ApiException">404</exception>
	public async Task<ViewRepFieldReportBaseObject> GetBaseByCode(string code, bool nullable = false)
	{
		// No guard on code; a null result becomes 404 unless nullable is true.
		var ret = await this._dataBaseRepository.GetBaseByCode<ViewRepFieldReportBaseObject>("field-report", code);
		if (ret is null && !nullable)
			throw new ApiException(ResponseCode.StatusCodeEnum.NotFound);
		return ret;
	}
	#endregion

	#region GetAll

	/// <summary>
	/// SELECT * FROM field_report
	/// </summary>
	/// <returns>List&lt;RepFieldReportObject&gt;.</returns>
	public async Task<List<RepFieldReportObject>> GetAll(string cmmKeyword = null)
	{
		// The list methods never throw NotFound; cmmKeyword, null by default, is passed unchanged
		// to the repository.
		var ret = await this._dataBaseRepository.GetAll<RepFieldReportObject>("field-report", cmmKeyword);
		return ret;
	}

	/// <summary>
	/// Fulls the get all.
	/// </summary>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportObject&gt;.</returns>
	public async Task<List<ViewRepFieldReportObject>> GetAllFull(string cmmKeyword = null)
	{
		// Same as GetAll: no NotFound check, and the keyword is passed through.
		var ret = await this._dataBaseRepository.GetAllFull<ViewRepFieldReportObject>("field-report", cmmKeyword);
		return ret;
	}

	/// <summary>
	/// Bases the get all.
	/// </summary>
	/// <returns>List&lt;CYDEVEX.Transverse.Models.Objects.ViewRepFieldReportBaseObject&gt;.</returns>
	public async Task<List<ViewRepFieldReportBaseObject>> GetAllBase(string cmmKeyword = null)
	{
		// Same as GetAll for the base form.
		var ret = await this._dataBaseRepository.GetAllBase<ViewRepFieldReportBaseObject>("field-report", cmmKeyword);
		return ret;
	}
	#endregion

	#endregion Methods
}
