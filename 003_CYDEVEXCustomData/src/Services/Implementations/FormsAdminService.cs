/*
 * Joins FormService, which holds the form record, with DetailFormService, which holds its fields,
 * so each operation handles a form together with its fields. Reads pair the full form view with
 * its full field list. InsertForm creates the form first and stamps the returned id on every field
 * before one bulk insert. UpdateForm renames the form, then sorts the request's fields into
 * updates and inserts by matching their ids with the stored ones. A missing form answers 404, and
 * a form the insert gives back as null answers 500.
 */
using AutoMapper;
using CYDEVEX.CustomData.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Implementations;

/// <summary>
/// Administration of the forms: a form with its fields is read, created, changed or deactivated.
/// </summary>
public class FormsAdminService : IFormsAdminService {
  #region Attritbutes

  private readonly ILogger<FormsAdminService> _logger;
  private readonly IMapper _mapper;
  private readonly IFormService _formService;
  private readonly IDetailFormService _detailFormService;

  #endregion
  #region Constructor

  public FormsAdminService(
    ILogger<FormsAdminService> logger,
    IMapper mapper,
    IFormService formService,
    IDetailFormService detailFormService
  ) {
    _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
    _formService = formService ?? throw new ArgumentNullException(nameof(formService));
    _detailFormService = detailFormService ?? throw new ArgumentNullException(nameof(detailFormService));
  }

  #endregion
  #region Methods

  public async Task<GetFormByIdResponse> GetFormById(int id)
  {
    // The form is read first, so an unknown id stops with 404 before its fields are fetched.
    var form = await _formService.GetFullById(id) ?? throw new ApiException(StatusCodeEnum.NotFound, "form");
    var fields = await _detailFormService.GetDetailFormFullByIdForm(id);

    return new GetFormByIdResponse
    {
      Name = form.Form,
      IdTableDestination = form.IdTableDestination,
      NameTableDestination = form.TablesDestinationTable,
      Fields = _mapper.Map<List<FieldsGFBIR>>(fields),
    };
  }

  public async Task<GetAllFormsResponse> GetAllForms()
  {
    var forms = await _formService.GetAllFull();
    return new GetAllFormsResponse { Forms = _mapper.Map<List<FormsGAFR>>(forms) };
  }

  public async Task<InsertFormResponse> InsertForm(InsertFormRequest request)
  {
    var form = await _formService.Insert(new GenFormObject
    {
      Form = request.Name,
      IdTableDestination = request.IdTableDestination,
    }) ?? throw new ApiException(StatusCodeEnum.InternalServerError, "Uncreated form");

    var fields = _mapper.Map<List<GenDetailFormObject>>(request.Fields);
    // The fields need the id the insert returned, which is why the form is created first; an empty
    // Fields list skips the bulk call.
    fields.ForEach(field => field.IdForm = form.Id);
    if (fields.Count > 0) await _detailFormService.BulkInsert(fields);

    return new InsertFormResponse { IdForm = form.Id };
  }

  /// <summary>
  /// A field with an Id is written over that field of the form, and Active false takes it off;
  /// a field with no Id is added to the form.
  /// </summary>
  public async Task UpdateForm(UpdateFormRequest request)
  {
    var form = await _formService.GetById(request.Id) ?? throw new ApiException(StatusCodeEnum.NotFound, "form");
    form.Form = request.Name;
    await _formService.Update(form);

    var currentFields = await _detailFormService.GetDetailFormByIdForm(request.Id);
    List<GenDetailFormObject> fieldsToUpdate = [];
    List<GenDetailFormObject> fieldsToInsert = [];
    foreach (var field in request.Fields)
    {
      // Only this form's stored fields are searched, so a field with no Id, or with an Id not
      // among them, takes the insert path instead.
      var current = currentFields.FirstOrDefault(x => x.Id == field.Id);
      if (current is not null)
      {
        // Mapping onto the stored object keeps the stored values of any members the map does not
        // set.
        fieldsToUpdate.Add(_mapper.Map(field, current));
        continue;
      }
      var newField = _mapper.Map<GenDetailFormObject>(field);
      newField.IdForm = request.Id;
      fieldsToInsert.Add(newField);
    }

    if (fieldsToUpdate.Count > 0) await _detailFormService.BulkUpdate(fieldsToUpdate);
    if (fieldsToInsert.Count > 0) await _detailFormService.BulkInsert(fieldsToInsert);
  }

  public async Task DeactivateFormById(int id) => await _formService.DeactivateFormById(id);

  #endregion
}
