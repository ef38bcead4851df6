/*
 * Hands every call about forms to FormRepository and returns its task as is; no method adds
 * checks, mapping or state. FormsAdminService builds on it: GetFullById and GetAllFull feed its
 * reads, while Insert, GetById and Update serve its writes. It turns a null from GetFullById,
 * GetById or Insert into an ApiException.
 */
using CYDEVEX.CustomData.Repository;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Forms, read and written through the DataBase service.
/// </summary>
public class FormService : IFormService {
  #region Attritbutes

  private readonly ILogger<FormService> _logger;
  private readonly FormRepository _formRepository;

  #endregion
  #region Constructor

  /// <summary>
  /// Each dependency is required: a null one fails construction with ArgumentNullException.
  /// </summary>
  public FormService(
    ILogger<FormService> logger,
    FormRepository formRepository
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _formRepository = formRepository ?? throw new ArgumentNullException(nameof(formRepository));
  }

  #endregion
  #region Methods

  public Task<GenFormObject> GetById(int id) => _formRepository.GetById(id);

  public Task<List<GenFormObject>> GetFormAndSubFormsById(int id) => _formRepository.GetFormAndSubFormsById(id);

  public Task<List<ViewGenFormObject>> GetAllFull() => _formRepository.GetAllFull();

  public Task<ViewGenFormObject> GetFullById(int id) => _formRepository.GetFullById(id);

  public Task<ViewGenFormBaseObject> GetBaseById(int id) => _formRepository.GetBaseById(id);

  /// <summary>
  /// Deactivation has its own call rather than going through Update, so the form is switched off by
  /// id without loading or sending the record.
  /// </summary>
  public Task<bool> DeactivateFormById(int id) => _formRepository.DeactivateFormById(id);

  public Task<GenFormObject> Insert(GenFormObject input) => _formRepository.Insert(input);

  public Task<bool> Update(GenFormObject input) => _formRepository.Update(input);

  public Task<GetSummaryObjectFormResponse> GetSummaryObject(int id) => _formRepository.GetSummaryObject(id);

  public Task<GenFormCatalogEquipmentObject> GetByIdCatalogEquipment(int idCatalogEquipment) => _formRepository.GetByIdCatalogEquipment(idCatalogEquipment);

  public Task<List<GenFormCatalogEquipmentObject>> GetFormsComponentsByIdEquipment(int idEquipment) => _formRepository.GetFormsComponentsByIdEquipment(idEquipment);

  /// <summary>
  /// The ids list is passed on as given, so an empty or duplicated list reaches the repository
  /// unchanged.
  /// </summary>
  public Task<GetMainValuesByFormResponse> GetMainValuesByForm(int idForm, List<int> ids) => _formRepository.GetMainValuesByForm(idForm, ids);

  #endregion
}
