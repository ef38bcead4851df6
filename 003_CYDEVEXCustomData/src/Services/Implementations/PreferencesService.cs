/*
 * Reads and writes a functionality's saved preferences, kept as one record per functionality and
 * code. The record's Value holds the preference list serialized to JSON and then passed through
 * EncodeUTF8. Reading reverses both steps, and saving either inserts a new record or overwrites
 * the existing record's value.
 */
using AutoMapper;
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.CustomData.Services.Implementations;

public class PreferencesService : IPreferencesService {
  #region Attritbutes

  private readonly ILogger<PreferencesService> _logger;
  private readonly IMapper _mapper;
  private readonly PreferencesRepository _preferencesRepository;

  #endregion
  #region Constructor

  public PreferencesService(
    ILogger<PreferencesService> logger,
    IMapper mapper, 
    PreferencesRepository preferencesRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _preferencesRepository = preferencesRepository ?? throw new ArgumentNullException(nameof(preferencesRepository));
  }

  #endregion

  public async Task<GetPreferencesByIdFunctionalityResponse> GetPreferencesByIdFunctionality(int idFunctionality, string code)
  {
    var preference = await _preferencesRepository.GetByFunctionality(idFunctionality, code);
    // A missing record and a record with a null value both give an empty list instead of an error,
    // as does JSON that deserializes to null.
    if (preference?.Value is null) {
      return new GetPreferencesByIdFunctionalityResponse { Preferences = [] };
    }
    var json = preference.Value.DecodeUTF8();
    var response = new GetPreferencesByIdFunctionalityResponse
    {
      Preferences = json.JsonToObject<List<Preference>>() ?? []
    };
    return response;
  }

  public async Task SavePreferencesByIdFunctionality(SavePreferencesByIdFunctionalityRequest request)
  {
    var preference = await _preferencesRepository.GetByFunctionality(request.IdFunctionality, request.Code);
    var preferencesJson = request.Preferences.ToJson().EncodeUTF8();
    bool success;

    // No record for this functionality and code means an insert. The code doubles as the
    // preference name, and the name becomes an empty string when the code is null.
    if (preference is null) {
      preference = new SegPreferenceObject {
        Preference = request.Code ?? string.Empty,
        PreferenceCode = request.Code,
        IdFunctionality = request.IdFunctionality,
        Value = preferencesJson
      };

      preference = await _preferencesRepository.Insert(preference);
      // The insert counts as successful only when a record with a positive Id comes back. A null
      // result compares as false and leads to the exception below.
      success = preference?.Id > 0;
    } else {
      preference.Value = preferencesJson;
      success = await _preferencesRepository.Update(preference);
    }

    if (!success) {
      throw new ApiException(StatusCodeEnum.InternalServerError, "Something were wrong saving the preferences");
    }
  }
}
