using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using CYDEVEX.CustomData.Models.Resources;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Repository.DataBase;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Enums.FileEnums;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.CustomData.Models.Table.GetTable;
using Microsoft.AspNetCore.Builder;
using CYDEVEX.CustomData.Models.DataBase;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.CustomData.Models.FormField.Form;
using CYDEVEX.CustomData.Models.FormField.Components;
using CYDEVEX.CustomData.Models.QueryFormula;
using CYDEVEX.CustomData.Models.Formulas;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using Microsoft.Extensions.Primitives;
using CYDEVEX.CustomData.Utility.Extensions;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Function;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Form;
using CYDEVEX.Transverse.Models.Endpoints.Functionality;
using System.Text.Json;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Report;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Validation;
using CYDEVEX.Transverse.Models.Endpoints.Formulary;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Tab;
using CYDEVEX.CustomData.Services.Implementations;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Service over screen definitions; each lookup goes straight to the repository and reports absence
/// as an API error.
/// </summary>
public class FunctionalityService : IFunctionalityService {
  #region Attritbutes

  private readonly ILogger<FunctionalityService> _logger;
  private readonly IMapper _mapper;
  private readonly FunctionalityRepository _functionalityRepository;

  #endregion
  #region Constructor

  public FunctionalityService(
    ILogger<FunctionalityService> logger,
    IMapper mapper,
    FunctionalityRepository functionalityRepository
  ) {
    // Constructor arguments are checked eagerly so a missing registration fails at construction
    // rather than on first use.
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _functionalityRepository = functionalityRepository ?? throw new ArgumentNullException(nameof(functionalityRepository));
  }

  #endregion
  /// <summary>
  /// Returns the base view for the given id; a null result becomes a NotFound ApiException instead
  /// of a null response, so callers never receive null.
  /// </summary>
  public async Task<ViewGuiFunctionalityBaseObject>GetBaseById(int id){
    var functionalityData = await _functionalityRepository.GetBaseById(id);
    if (functionalityData == null)
    {
        throw new ApiException(StatusCodeEnum.NotFound, "functionality");
    }
    return functionalityData;
  }
}
