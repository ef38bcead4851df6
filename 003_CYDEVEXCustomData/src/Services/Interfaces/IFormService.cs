using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Interfaces;

/// <summary>
/// Servicio para manejar los form de Gen
/// </summary>
public interface IFormService
{
    /// <summary>
    /// Obtener información de un formulario por su id.
    /// </summary>
    Task<GenFormObject> GetById(int id);
    /// <summary>
    /// Obtener un formulario y sus subformularios por su id.
    /// </summary>
    Task<List<GenFormObject>> GetFormAndSubFormsById(int id);

    /// <summary>
    /// Obtener toda la información de todos los fomularios.
    /// </summary>
    /// <returns>Lista de registros</returns>
    Task<List<ViewGenFormObject>> GetAllFull();
    /// <summary>
    /// Obtener toda la información de un formulario por su Id.
    /// </summary>
    Task<ViewGenFormObject> GetFullById(int id);
    /// <summary>
    /// Obtener la información básica de un formulario por su Id.
    /// </summary>
    Task<ViewGenFormBaseObject> GetBaseById(int id);
    /// <summary>
    /// Desactivar un formulario
    /// </summary>
    Task<bool> DeactivateFormById(int id);
    /// <summary>
    /// Registrar un formulario
    /// </summary>
    Task<GenFormObject> Insert(GenFormObject input);
    /// <summary>
    /// Actualizar un formulario
    /// </summary>
    Task<bool> Update(GenFormObject input);
    /// <summary>
    /// Obtener los datos del objeto
    /// </summary>
    /// <returns><see cref="GetSummaryObjectFormResponse"/></returns>
    Task<GetSummaryObjectFormResponse> GetSummaryObject(int id);

    /// <summary>
    /// Obtener el formulario por su id de GenCatalogEquipment
    /// </summary>
    Task<GenFormCatalogEquipmentObject> GetByIdCatalogEquipment(int idCatalogEquipment);

    /// <summary>
    /// Obtiene los formularios de los componentes de un equipo.
    /// </summary>
    /// <param name="idEquipment">Id del equipo.</param>
    /// <returns>Registros obtenidos.</returns>
    Task<List<GenFormCatalogEquipmentObject>> GetFormsComponentsByIdEquipment(int idEquipment);
    /// <summary>
    /// The ids list selects which records to read; whether an empty list or duplicate ids are
    /// allowed depends on the implementation.
    /// </summary>
    Task<GetMainValuesByFormResponse> GetMainValuesByForm(
        int idForm,
        List<int> ids
    );
}
