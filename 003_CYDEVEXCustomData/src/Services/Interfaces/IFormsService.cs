using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    /// <summary>
    /// Servicio para manejar los formularios
    /// </summary>
    public interface IFormsService
    {
        /// <summary>
        /// Método para obtener los campos dinámicos de un formulario y los ids de la tabla que no tengan campos de tipo relación
        /// </summary>
        /// <param name="id">id del form</param>
        /// <returns><see cref="GetObjectFormByIdResponse"/></returns>
        Task<GetObjectFormByIdResponse> GetObjectFormById(int id);
        /// <summary>
        /// Obtiene los formularios por id incluyendo sub formularios.
        /// </summary>
        Task<GetObjectFormAndSubFormsByIdResponse> GetObjectFormAndSubFormsById(int id);

        /// <summary>
        /// Método para obtener los campos dinámicos de un formulario y los ids de la tabla que no tengan campos de tipo relación
        /// </summary>
        /// <param name="id">Id del form</param>
        /// <param name="idOject">Id del registro</param>
        /// <returns><see cref="GetObjectFormByIdWithValuesResponse"/></returns>
        Task<GetObjectFormByIdWithValuesResponse> GetObjectFormByIdWithValues(
            int id,
            int idOject
        );

        /// <summary>
        /// Método para obtener la lista de objetos de un formulario y los ids de la tabla que no tengan campos de tipo relación
        /// </summary>
        /// <param name="id">Id del form</param>
        /// <param name="keyword">Palabra clave</param>
        /// <param name="idParentObject">Id del objeto padre en caso de existir</param>
        /// <returns><see cref="GetAllObjectsFormByIdWithValuesResponse"/></returns>
        Task<GetAllObjectsFormByIdWithValuesResponse> GetAllObjectsFormByIdWithValues(
            int id,
            string? keyword,
            int? idParentObject
        );

        /// <summary>
        /// Obtener todod los atributos de los recursos sin incluir el Id del recurso.
        /// </summary>
        Task<GetAllResourceAttributeResponse> GetAllResourceAttribute(
            int idForm,
            GetAllResourceAttributeRequest request
        );

        /// <summary>
        /// Metodo para obtener el objeto form por el id del form y el id del recurso
        /// </summary>
        Task<GetResourceAttributeByIdAndIdFormResponse> GetResourceAttributeByIdAndIdForm(
            int idForm,
            int idResource
        );

        /// <summary>
        /// Obtener todos los recursos del identificador del form
        /// </summary>
        Task<GetAllResourcesResponse> GetAllResources(GetAllResourcesRequest request);

        /// <summary>
        /// Obtener un objeto de Resource con el identificador del recurso y los campos a los qye hace referencia
        /// </summary>
        Task<GetResourceByIdResponse> GetResourceById(
            int idResource,
            GetResourceByIdRequest request
        );

        /// <summary>
        /// Obtener un objeto de Resource por el número de modelo
        /// </summary>
        Task<GetResourceByCmmResponse> GetResourceByCmm(
            int idResource,
            GetResourceByCmmRequest request
        );

        /// <summary>
        /// Obtener un objeto de Resource por su idOption
        /// </summary>
        Task<GetResourceByOptionResponse> GetResourceByOption(int idResource, int idOption);

        /// <summary>
        /// Obtiene el listado de opciones por campo y objeto
        /// </summary>
        Task<GetForeignValuesByIdObjectAndIdFieldResponse> GetForeignValuesByIdObjectAndIdField(
            int idField,
            int idObject
        );

        /// <summary>
        /// Insertar un objeto form
        /// </summary>
        Task<InsertObjectFormResponse> InsertObjectForm(InsertObjectFormRequest request);

        /// <summary>
        /// Actualiza los datos de un objeto form indicando su idForm y idObject al que pertenece
        /// </summary>
        Task UpdateObjectForm(UpdateObjectFormRequest request);

        /// <summary>
        /// Eliminar un objeto form por el id object y el id form
        /// </summary>
        Task DeleteObjectFormByIdObject(int idForm, int idOject);

        /// <summary>
        /// Obtener los datos del objeto
        /// </summary>
        /// <returns><see cref="GetSummaryObjectFormResponse"/></returns>
        Task<GetSummaryObjectFormResponse> GetSummaryObjectForm(int id);

        /// <summary>
        /// Obtiene los datos del formulario configurado
        /// </summary>
        /// <returns><see cref="GetObjectFormByIdCatalogEquipmentResponse"/></returns>
        Task<GetObjectFormByIdCatalogEquipmentResponse> GetObjectFormByIdCatalogEquipment(
            int idCatalogEquipment
        );
        /// <summary>
        /// Obtiene el listado de los componentes de un sistema por su Id de equipo
        /// </summary>
        Task<GetObjectComponentFormByIdEquipmentResponse> GetObjectComponentFormByIdEquipment(
            int idEquipment
        );

        /// <summary>
        /// Obtiene los valores principales de un formulario.
        /// </summary>
        /// <param name="request">Datos de la petición.</param>
        /// <returns>Datos del formulario.</returns>
        Task<GetMainValuesResponse> GetMainValues(GetMainValuesRequest request);

        /// <summary>
        /// The id comes separately from the request body, so the route value decides which
        /// configuration is updated.
        /// </summary>
        Task UpdateCmmConfiguration(int id, UpdateCmmConfigurationRequest request);
    }
}
