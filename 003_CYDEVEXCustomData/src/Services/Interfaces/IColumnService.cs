using static CYDEVEX.CustomData.Models.Column.ValidateUniqueData;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    /// <summary>
    /// Interfaz para manejar los datos de las columnas.
    /// </summary>
    public interface IColumnService
    {
        /// <summary>
        /// Método para validar si los datos a registrar existen en BD.
        /// </summary>
        /// <param name="input">Datos de entrada.</param>
        /// <returns>Resultado del método.</returns>
        Task<Output> ValidateUniqueData(Input input);
        /// <summary>
        /// Obtener las columnas con identificador único
        /// </summary>
        Task<List<ColumnsObject>> GetUniqueColumnsByIdTable(int idTable);
        /// <summary>
        /// Obtener todos los campos relacionados con una tabla.
        /// </summary>
        Task<List<ColumnsObject>> GetByIdTable(int idTable);
        /// <summary>
        /// Obtener todos los campos relacionados con una tabla por su nombre.
        /// </summary>
        /// <param name="table">Nombre de la tabla.</param>
        /// <returns>Registros.</returns>
        Task<List<ColumnsObject>> GetByTable(string table);
        /// <summary>
        /// Obtener los campos por el Id de un formulario
        /// </summary>
        Task<List<ColumnsObject>> GetByForm(int id);
    }
}
