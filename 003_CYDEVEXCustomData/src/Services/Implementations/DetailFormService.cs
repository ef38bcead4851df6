/*
 * Hands every call about form fields to DetailFormRepository and returns its task as is, with no
 * checks, mapping or state of its own, so results, empty lists and errors are whatever the
 * repository gives. FormsAdminService relies on it to read a form's fields and to write them in
 * bulk.
 */
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Fields of the forms, read and written through the DataBase service.
/// </summary>
public class DetailFormService : IDetailFormService {
  #region Attritbutes

  private readonly ILogger<DetailFormService> _logger;
  private readonly DetailFormRepository _detailFormRepository;

  #endregion
  #region Constructor

  /// <summary>
  /// Each dependency is required: a null one fails construction with ArgumentNullException.
  /// </summary>
  public DetailFormService(
    ILogger<DetailFormService> logger,
    DetailFormRepository detailFormRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _detailFormRepository = detailFormRepository ?? throw new ArgumentNullException(nameof(detailFormRepository));
  }

  #endregion
  #region Methods

  public Task<List<GenDetailFormObject>> GetDetailFormByIdForm(int id) => _detailFormRepository.GetDetailFormByIdForm(id);

  public Task<List<ViewGenDetailFormObject>> GetDetailFormFullByIdForm(int id) => _detailFormRepository.GetDetailFormFullByIdForm(id);

  public Task<List<GenDetailFormObject>> GetDependentsByIdForm(int id) => _detailFormRepository.GetDependentsByIdForm(id);

  /// <summary>
  /// Both bulk calls take the whole list at once; FormsAdminService calls them only with a
  /// non-empty list, and sets IdForm on each field it inserts.
  /// </summary>
  public Task<bool> BulkInsert(List<GenDetailFormObject> input) => _detailFormRepository.BulkInsert(input);

  public Task<bool> BulkUpdate(List<GenDetailFormObject> input) => _detailFormRepository.BulkUpdate(input);

  public Task<List<GetDependentFiltersByIdFormResponse>> GetDependentFiltersByIdForm(int idForm) => _detailFormRepository.GetDependentFiltersByIdForm(idForm);

  public Task<List<GetForeignValuesByIdDetailFormResponse>> GetForeignValuesById(int id, int idObject) => _detailFormRepository.GetForeignValuesById(id, idObject);

  #endregion
}
