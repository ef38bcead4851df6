/*
 * Declares menu and per-form permission lookups, plus a yes/no check of a control against a form
 * id.
 */
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Permission;

namespace CYDEVEX.Authentication.Services.Interfaces
{
    public interface IPermissionService
    {
        Task<GetMenuResponse> GetMenu();
        Task<GetPermissionsResponse> GetPermissions(int id);

        Task<bool> IsValidFormPermission(string control, int idForm);
    }
}
