/*
 * Looks up a functionality's base view record by id through FunctionalityRepository. A missing
 * record becomes an ApiException carrying StatusCodeEnum.NotFound, so callers get either a
 * non-null object or an exception.
 */
using Microsoft.AspNetCore.Mvc;
using AutoMapper;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.AspNetCore.Builder;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using Microsoft.Extensions.Primitives;
using CYDEVEX.CustomData.Utility.Extensions;
using System.Text.Json;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Report;
using CYDEVEX.CustomData.Services.Implementations;

namespace CYDEVEX.CustomData.Services.Implementations;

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
    // Each dependency is checked in the constructor, so a missing registration fails when the
    // service is built instead of later inside a request.
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _functionalityRepository = functionalityRepository ?? throw new ArgumentNullException(nameof(functionalityRepository));
  }

  #endregion
  public async Task<ViewGuiFunctionalityBaseObject>GetBaseById(int id){
    var functionalityData = await _functionalityRepository.GetBaseById(id);
    // A null from the repository is the only not-found signal. The exception carries the fixed
    // text "functionality", and a found record is returned as it came from the repository.
    if (functionalityData == null)
    {
        throw new ApiException(StatusCodeEnum.NotFound, "functionality");
    }
    return functionalityData;
  }
}
