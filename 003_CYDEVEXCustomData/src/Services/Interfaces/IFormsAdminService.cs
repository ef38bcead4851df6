using CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin;

namespace CYDEVEX.CustomData.Services.Interfaces;

/// <summary>
/// Servicio para manejar los form de Gen
/// </summary>
public interface IFormsAdminService
{
    /// <summary>
    /// Obtener información de un formulario por su id.
    /// </summary>
    Task<GetFormByIdResponse> GetFormById(int id);

    /// <summary>
    /// Obtiene todos los formularios por su id con la configuración general.
    /// </summary>
    /// <returns>Resultado de la consulta.</returns>
    Task<GetAllFormsResponse> GetAllForms();

    /// <summary>
    /// Insertar el formulario general
    /// </summary>
    /// <param name="request">Datos a insertar <see cref="InsertFormRequest"/></param>
    /// <returns>Retorna los datos del formulario registrado <see cref="InsertFormResponse"/></returns>
    Task<InsertFormResponse> InsertForm(InsertFormRequest request);

    /// <summary>
    /// Actualizar el formulario general
    /// </summary>
    /// <param name="request">Datos a actualizar <see cref="UpdateFormRequest"/></param>
    Task UpdateForm(UpdateFormRequest request);

    /// <summary>
    /// Desactivar un formulario
    /// </summary>
    Task DeactivateFormById(int id);
}
