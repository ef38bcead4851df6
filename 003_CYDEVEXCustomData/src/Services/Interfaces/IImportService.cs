using System.Data;
using static CYDEVEX.CustomData.Models.Table.GetTable;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    /// <summary>
    /// Interfaz para manejar la lógica para importar registros.
    /// </summary>
    public interface IImportService
    {
        /// <summary>
        /// Importar registros a BD.
        /// </summary>
        /// <param name="dataTable">Tabla de importación.</param>
        /// <param name="table">Tabla correspondiente en BD.</param>
        /// <param name="isUpdate">¿Actualizar el o los registros?</param>
        Task<int> ImportData(DataTable dataTable, Output table, bool isUpdate);
    }
}
