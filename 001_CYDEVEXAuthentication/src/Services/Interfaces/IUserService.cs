/*
 * Declares the single parameterless lookup behind the public user endpoint.
 */
using CYDEVEX.Transverse.Models.Endpoints.Authentication.User;

namespace CYDEVEX.Authentication.Services.Interfaces
{
    public interface IUserService
    {
        Task<GetPublicUserResponse> GetPublicUser();
    }
}
