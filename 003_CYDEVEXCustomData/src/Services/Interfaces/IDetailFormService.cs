using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Interfaces;

/// <summary>
/// Servicio para manejar los detalles de un formulario
/// </summary>
public interface IDetailFormService
{
    /// <summary>
    /// Obtener el detalle de un formulario por su Id.
    /// </summary>
    Task<List<GenDetailFormObject>> GetDetailFormByIdForm(int id);
    /// <summary>
    /// Obtener el detalle completo de los campos de un formulario por su Id.
    /// </summary>
    /// <param name="id">Id del formulario</param>
    Task<List<ViewGenDetailFormObject>> GetDetailFormFullByIdForm(int id);
    /// <summary>
    /// Obtener los detalles dependientes de un formulario por su Id.
    /// </summary>
    Task<List<GenDetailFormObject>> GetDependentsByIdForm(int id);
    /// <summary>
    /// Registrar detalles de un formulario.
    /// </summary>
    Task<bool> BulkInsert(List<GenDetailFormObject> input);
    /// <summary>
    /// Editar detalles de un formulario.
    /// </summary>
    Task<bool> BulkUpdate(List<GenDetailFormObject> input);

    /// <summary>
    /// Obtener los filtros dependientes de un formulario por su Id.
    /// </summary>
    Task<List<GetDependentFiltersByIdFormResponse>> GetDependentFiltersByIdForm(int idForm);
    /// <summary>
    /// Obtener la característica, recurso u opción por su Id.
    /// </summary>
    /// <param name="id">Id del DetailForm.</param>
    /// <param name="idObject">Id del Objeto de BD.</param>
    /// <returns>Datos encontrados.</returns>
    Task<List<GetForeignValuesByIdDetailFormResponse>> GetForeignValuesById(int id, int idObject);
}
