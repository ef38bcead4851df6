using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Services.Interfaces;

/// <summary>
/// Servicio de funcionalidad.
/// </summary>
public interface IFunctionalityService
{
    /// <summary>
    /// Obtener la informacion BASE por el Id.
    /// </summary>
    Task<ViewGuiFunctionalityBaseObject> GetBaseById(int id);
}
