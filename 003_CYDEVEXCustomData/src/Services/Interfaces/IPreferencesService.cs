using CYDEVEX.Transverse.Models.Endpoints.CustomData.Preferences;

namespace CYDEVEX.CustomData.Services.Interfaces
{
    /// <summary>
    /// Servicio para manejar Preferences
    /// </summary>
    public interface IPreferencesService
    {
        /// <summary>
        /// Método para obtener una lista de preferencias por id de la funcionalidad
        /// </summary>
        /// <param name="idFuctionality">Id de la funcionalidad</param>
        Task<GetPreferencesByIdFunctionalityResponse> GetPreferencesByIdFunctionality(int idFuctionality, string code);
        /// <summary>
        /// Método para guardar preferencias
        /// </summary>
        /// <param name="request">Datos de la preferencia</param>
        Task SavePreferencesByIdFunctionality(SavePreferencesByIdFunctionalityRequest request);
    }
}
