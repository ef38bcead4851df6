/*
 * Adds an insert for setting projection objects to the data-layer setting projection contract.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Services.BLL.Maintenance.Interfaces;

public interface ISettingProjectionService : DAL.Interfaces.ISettingProjectionService
{
    Task<CntSettingProjectionObject> Insert(CntSettingProjectionObject input);

}
