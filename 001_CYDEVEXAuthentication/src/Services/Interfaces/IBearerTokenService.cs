using Microsoft.AspNetCore.Authentication;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;
using System.Threading.Tasks;

namespace CYDEVEX.Authentication.Services.Interfaces
{
    public interface IBearerTokenService
    {
        /// <summary>
        /// The app-level variant takes no request and relies on ambient request data.
        /// </summary>
        Task<AuthenticateAppByBearerResponse> AuthenticateAppByBearer();

        Task<AuthenticateByBearerResponse> AuthenticateByBearer(AuthenticateByBearerRequest request);

        /// <summary>
        /// Configura as propriedades de redirecionamento para um provedor externo de autenticação.
        /// </summary>
        /// <param name="provider">Nome do provedor de autenticação (ex.: Google, Facebook, etc.).</param>
        /// <param name="redirectUrl">URL de redirecionamento após a autenticação.</param>
        /// <returns>Propriedades de autenticação configuradas para o provedor externo.</returns>
        AuthenticationProperties ExternalLoginProperties(string provider, string redirectUrl);

        /// <summary>
        /// Autentica um usuário utilizando um provedor externo (ex: Google).
        /// Esta rota é utilizada apenas para a comunicação entre providers e o CYDEVEX.Authentication,
        /// e não deve ser utilizada em uma abordagem Zero-Trust entre sistemas e o CYDEVEX.Authentication.
        /// </summary>
        /// <param name="uid">Identificador único do usuário.</param>
        /// <param name="app">Chave de acesso do app.</param>
        /// <param name="bearer">Artefato Jwt que identifica o usuário.</param>
        /// <param name="returnUrl">URL de redirecionamento após a autenticação.</param>
        /// <param name="remoteError">Erro remoto retornado pelo provedor, se houver.</param>
        /// <returns>Objeto <see cref="AuthenticateByBearerResponse"/> contendo o token Bearer e outros dados do usuário autenticado.</returns>
        Task<AuthenticateByBearerResponse> AuthenticateByExternalProvider(string eid, string uid, string app, string bearer, string returnUrl = null, string remoteError = null);

        /// <summary>
        /// Takes no request body; its input comes from the current request context.
        /// </summary>
        Task<AuthenticateByAnotherBearerResponse> AuthenticateByAnotherBearer();

        /// <summary>
        /// Checks the calling app's integrity without a request argument, like Validate and
        /// ValidateIntegrity.
        /// </summary>
        Task<ValidateAppIntegrityResponse> ValidateAppIntegrity();

        Task<AuthenticatePublicByBearerResponse> AuthenticatePublicByBearer(AuthenticatePublicByBearerRequest request);

        Task<ValidateResponse> Validate();

        Task<ValidateIntegrityResponse> ValidateIntegrity();

        /// <summary>
        /// Combines the integrity check with a per-form access check in one call.
        /// </summary>
        Task<ValidateIntegrityAndFormAccessResponse> ValidateIntegrityAndFormAccess(ValidateIntegrityAndFormAccessRequest request);
    }
}
