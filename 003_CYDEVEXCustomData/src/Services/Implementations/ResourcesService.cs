/*
 * Exposes resource lookups by group and by group plus code, and a bulk insert-or-update, using
 * AutoMapper to convert between endpoint models and repository models.
 */
using AutoMapper;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.CustomData.Utility.Extensions;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.DTOs;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Services.Implementations;

public class ResourcesService : IResourcesService {
  #region Attritbutes

  private readonly ILogger<ResourcesService> _logger;
  private readonly IMapper _mapper;
  private readonly ResourceRepository _resourceRepository;

  #endregion
  #region Constructor

  public ResourcesService(
    ILogger<ResourcesService> logger,
    IMapper mapper, 
    ResourceRepository resourceRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _resourceRepository = resourceRepository ?? throw new ArgumentNullException(nameof(resourceRepository));
  }

  #endregion 
  #region Methods

  public async Task<GetResourceByGroupResponse> GetResourceByGroup(string group)
  {   
    // Whatever the repository finds is mapped to ResourceGRBGR and returned; this method does not
    // treat an empty result as an error.
    var resources = await _resourceRepository.GetResourceByGroupResource(group);
    return new GetResourceByGroupResponse{
      Resources = _mapper.Map<List<ResourceGRBGR>>(resources)
    };
  }

  public async Task<GetResourceByGroupAndCodeResponse> GetResourceByGroupAndCode(string group, string code)
  {   
    // The repository takes the code before the group, the reverse of this method's parameter
    // order. A null result becomes NotFound, and only the Resource field of a found record is
    // returned.
    var resource = await _resourceRepository.GetResourceByCodeAndGroupResource(code, group) 
      ?? throw new ApiException(StatusCodeEnum.NotFound);
    return new GetResourceByGroupAndCodeResponse{
     Resource = resource.Resource
    };
  }

  public async Task BulkInsertUpdate(BulkInsertUpdateResourcesRequest request) {
    // The request's resources are mapped into a single BulkInsertUpdateRequest and passed on in
    // one repository call. Nothing here checks for empty or duplicate entries.
    var requestDB = new BulkInsertUpdateRequest() {
      Resources = _mapper.Map<List<ResourceBIUR>>(request.Resources),
    };
    await _resourceRepository.BulkInsertUpdate(requestDB);
  }
  #endregion
}
