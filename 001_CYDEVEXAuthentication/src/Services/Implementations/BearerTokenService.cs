/*
 * Issues and checks HMAC-SHA256 signed JWT bearer tokens for applications, named users, the fixed
 * "Public" user, external-provider logins and re-issue from a current token. Every login flow
 * works through the shared _global object: GenerateToken takes IdUser, IdProfile, Eid and Uid from
 * _global, so each flow sets those fields before it mints a token. Most flows mint short-lived
 * interim tokens, store each in _global.Token before the next manager call, and issue the final
 * token only after validation returns without throwing. On the checking side, ValidateToken uses
 * GetValidationParameters and LifetimeValidator to verify a token and read its claims, and
 * ValidateIntegrity copies those claims back into _global.
 */
using AutoMapper;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Identity;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;
using CYDEVEX.Authentication.Manager;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.Extensions;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace CYDEVEX.Authentication.Services.Implementations
{
    /// <summary>
    /// <see cref="IBearerTokenService"/> implementation.
    /// </summary>
    public class BearerTokenService : IBearerTokenService
    {
        private readonly ILogger<BearerTokenService> _logger;
        /// <summary>
        /// JWT settings: SecretKey, Issuer and Audience are used both to sign and to verify;
        /// ExpireMinutes and ExpireMinutesPublic set the lifetimes of final tokens.
        /// </summary>
        private readonly JwtBearer _jwtBearerOptions;
        private readonly AuthenticationManager _authenticationManager;
        private readonly IMapper _mapper;
        /// <summary>
        /// Shared state: the login flows write identifiers and the current token here, and
        /// GenerateToken reads it to fill the claims of each token.
        /// </summary>
        private readonly Global _global;
        private readonly ContactRepository _contactRepository;
        private readonly IApplicationService _applicationService;
        private readonly SignInManager<IdentityUser> _signInManager;
        private readonly UserManager<IdentityUser> _userManager;
        private readonly IPermissionService _permissionService;

        /// <summary>
        /// Initializes a new instance of the <see cref="BearerTokenService"/> class.
        /// </summary>
        /// <param name="logger">An instance of <see cref="ILogger{TCategoryName}"/> for <see cref="BearerTokenService"/>.</param>
        /// <param name="projectSettingsOptions">An instance of <see cref="IOptions{TOptions}"/> for  <see cref="ProjectSettings"/>.</param>
        /// <param name="authenticationManager">An instance of <see cref="AuthenticationManager"/>.</param>
        /// <param name="mapper">An instance of <see cref="IMapper"/>.</param>
        /// <param name="global">An instance of <see cref="Global"/>.</param>
        /// <param name="contactRepository">An instance of <see cref="ContactRepository"/>.</param>
        /// <param name="applicationService">An instance of <see cref="IApplicationService"/>.</param>
        /// <param name="signInManager">An instance of <see cref="SignInManager{TUser}"/>.</param>
        /// <param name="userManager">An instance of <see cref="UserManager{TUser}"/>.</param>
        /// <param name="permissionService">An instance of <see cref="IPermissionService"/>.</param>
        public BearerTokenService(ILogger<BearerTokenService> logger, IOptions<ProjectSettings> projectSettingsOptions, AuthenticationManager authenticationManager, IMapper mapper, Global global, ContactRepository contactRepository, IApplicationService applicationService, SignInManager<IdentityUser> signInManager, UserManager<IdentityUser> userManager, IPermissionService permissionService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // If any step of the chain is null, including a missing Authentications or JwtBearer
            // section, the exception names projectSettingsOptions.
            _jwtBearerOptions = projectSettingsOptions?.Value?.Authentications?.JwtBearer ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _authenticationManager = authenticationManager ?? throw new ArgumentNullException(nameof(authenticationManager));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _global = global ?? throw new ArgumentNullException(nameof(global));
            _contactRepository = contactRepository ?? throw new ArgumentNullException(nameof(contactRepository));
            _applicationService = applicationService ?? throw new ArgumentNullException(nameof(applicationService));
            _signInManager = signInManager ?? throw new ArgumentNullException(nameof(signInManager));
            _userManager = userManager ?? throw new ArgumentNullException(nameof(userManager));
            _permissionService = permissionService ?? throw new ArgumentNullException(nameof(permissionService));
        }

        /// <summary>
        /// Authenticates an application and returns a JWT token used to call the generic authenticate method.
        /// </summary>
        /// <returns>A <see cref="AuthenticateAppByBearerResponse"/>.</returns>
        public async Task<AuthenticateAppByBearerResponse> AuthenticateAppByBearer()
        {
            // The licence is checked against the Uid already held in _global, before any token is
            // minted for the application.
            bool isValidLicencia = await _authenticationManager.IsValidLicencia(_global.Uid);

            if (!isValidLicencia)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            // An application token carries no user. Zero ids and an empty Eid are written to
            // _global because GenerateToken copies them into the claims.
            _global.IdUser = 0;
            _global.IdProfile = 0;
            _global.Eid = String.Empty;
            // First pass: a one-minute token where the application name is both the "name" claim
            // and the "app" claim.
            var generateTokenInput = new Models.Methods.BearerToken.GenerateToken.Input()
            {
                ExpireMinutes = 1,
                Username = _global.App,
                App = _global.App
            };

            // The interim token is stored in _global.Token before ValidateApplication runs.
            _global.Token = await GenerateToken(generateTokenInput);

            await _applicationService.ValidateApplication();

            // ValidateApplication returned without throwing, so the same input is issued again
            // with the configured lifetime.
            generateTokenInput.ExpireMinutes = _jwtBearerOptions.ExpireMinutes;
            _global.Token = await GenerateToken(generateTokenInput);

            return new AuthenticateAppByBearerResponse()
            {
                Token = _global.Token.GetBearerToken()
            };
        }

        /// <summary>
        /// Authenticates a user and returns a JWT token used to call the generic authenticate method.
        /// </summary>
        /// <param name="input"> Credentials used to obtain the JWT token.</param>
        /// <returns>A <see cref="AuthenticateByBearerResponse"/>.</returns>
        public async Task<AuthenticateByBearerResponse> AuthenticateByBearer(AuthenticateByBearerRequest input)
        {
            // Clears the user identifiers so the interim token claims IdUser 0 and IdProfile 0.
            // Eid and Uid keep whatever _global already holds.
            _global.IdUser = 0;
            _global.IdProfile = 0;
            var generateTokenInput = _mapper.Map<Models.Methods.BearerToken.GenerateToken.Input>(input);
            // The interim token lives only two minutes and exists only to cover the checks that
            // follow.
            generateTokenInput.ExpireMinutes = 2;
            _global.Token = await GenerateToken(generateTokenInput);

            // Pre-validation resolves the user record from the mapped credentials. Its Id and
            // IdProfile go into the next token.
            Models.Methods.Authentication.PreValidateAuthentication.Output preValidateAuthentication = await _authenticationManager.PreValidateAuthentication(_mapper.Map<Models.Methods.Authentication.PreValidateAuthentication.Input>(input));
            _global.IdUser = preValidateAuthentication.User.Id;
            _global.IdProfile = preValidateAuthentication.User.IdProfile;

            // Re-issued with the resolved user ids, still with a two-minute lifetime, before the
            // password check runs.
            generateTokenInput.ExpireMinutes = 2;
            _global.Token = await GenerateToken(generateTokenInput);

            // Checks the password and device for the pre-validated user. A failed check must throw
            // to stop the flow, because the result is not inspected.
            await _authenticationManager.ValidateUserAuthentication(new Models.Methods.Authentication.ValidateUserAuthentication.Input()
            {
                User = preValidateAuthentication.User,
                Password = input.Password,
                IdDevice = input.IdDevice
            });

            // The contact may be missing. Then IdThird becomes null and GenerateToken leaves the
            // IdThird claim out.
            var contact = await _contactRepository.GetByIdUser(_global.IdUser);

            // A fresh mapping drops the changes made to the interim input. A null ExpireMinutes
            // makes GenerateToken fall back to the configured ExpireMinutes.
            generateTokenInput = _mapper.Map<Models.Methods.BearerToken.GenerateToken.Input>(input);
            generateTokenInput.ExpireMinutes = null;
            generateTokenInput.IdThird = contact?.IdThird;
            _global.Token = await GenerateToken(generateTokenInput);
            // A session is recorded only for the final token, not for the interim ones.
            await _authenticationManager.GenerateSession(_global.Token.GetBearerToken());

            // The reported lifetime is the configured default, which matches the fallback
            // GenerateToken used for this token.
            return new AuthenticateByBearerResponse()
            {
                Token = _global.Token.GetBearerToken(),
                ExpirationMinutes = _jwtBearerOptions.ExpireMinutes
            };
        }

        /// <summary>
        /// Returns the external login properties.
        /// </summary>
        /// <param name="provider">The external login provider.</param>
        /// <param name="redirectUrl">The url to redirect to after the external login.</param>
        /// <returns>An instance of <see cref="AuthenticationProperties"/>.</returns>
        public AuthenticationProperties ExternalLoginProperties(string provider, string redirectUrl)
        {
            // Delegates to ASP.NET Core Identity, which builds the properties for the provider
            // challenge and the redirect that follows it.
            return _signInManager.ConfigureExternalAuthenticationProperties(provider, redirectUrl);
        }

        /// <summary>
        /// Authenticates a user using an external provider.
        /// </summary>
        /// <param name="eid">The environment identification.</param>
        /// <param name="uid">The UID of the external provider.</param>
        /// <param name="app">The application name.</param>
        /// <param name="bearer">The application bearer token.</param>
        /// <param name="returnUrl">The url to redirect.</param>
        /// <param name="remoteError">The error message from the external login provider.</param>
        /// <returns>A <see cref="AuthenticateByBearerResponse"/>.</returns>
        public async Task<AuthenticateByBearerResponse> AuthenticateByExternalProvider(string eid, string uid, string app, string bearer, string returnUrl = null, string remoteError = null)
        {
            // Bundles the query values so the application bearer can be checked before any user
            // work starts.
            var input = new Models.Methods.Authentication.CredentialsExternalProvider.Input
            {
                Eid = eid,
                Uid = uid,
                App = app,
                Bearer = bearer
            };
            
            // Verifies the application bearer, puts it and its Uid and App into _global, and
            // checks the licence. Any failure throws Unauthorized here.
            await ValidateApplicationWithExternalProvider(input);

            // Identity returns null when no external login information is available for this
            // request. That case is handled below.
            var info = await _signInManager.GetExternalLoginInfoAsync();

            // Called even when info is null, with the Eid passed in by the caller rather than the
            // one in the token.
            var userInfo = await _authenticationManager.PreValidateUserExternalProvider(info, input.Eid);

            // Username comes from the pre-validated user. App, Version and IdThird are not set, so
            // those claims are left out of these tokens.
            var generateTokenInput = new Models.Methods.BearerToken.GenerateToken.Input
            {
                Username = userInfo.User
            };

            // The first interim token carries zero ids, as in the other flows.
            _global.IdUser = 0;
            _global.IdProfile = 0;
            generateTokenInput.ExpireMinutes = 2;
            _global.Token = await GenerateToken(generateTokenInput);

            // Without external login info the flow skips every branch and ends in Unauthorized.
            if (info != null)
            {
                // isPersistent false and bypassTwoFactor true. The result decides between signing
                // in an existing link and creating one.
                var signInResult = await _signInManager.ExternalLoginSignInAsync(info.LoginProvider, info.ProviderKey, false, true);

                // From here on the tokens carry the ids of the pre-validated user, whatever the
                // sign-in result was.
                _global.IdUser = userInfo.Id;
                _global.IdProfile = userInfo.IdProfile;

                generateTokenInput.ExpireMinutes = 2;
                _global.Token = await GenerateToken(generateTokenInput);

                // The login is already linked, so the final token uses the configured default
                // lifetime.
                if (signInResult.Succeeded)
                {
                    // Get the contact information
                    var contact = await _contactRepository.GetByIdUser(_global.IdUser);
                    // Generate the bearer token
                    generateTokenInput.ExpireMinutes = null;
                    // As in AuthenticateByBearer, a missing contact leaves the IdThird claim out.
                    generateTokenInput.IdThird = contact?.IdThird;
                    _global.Token = await GenerateToken(generateTokenInput);
                    // Execute record login actions
                    await _authenticationManager.GenerateSession(_global.Token.GetBearerToken());

                    // Same response shape and reported lifetime as AuthenticateByBearer.
                    return new AuthenticateByBearerResponse()
                    {
                        Token = _global.Token.GetBearerToken(),
                        ExpirationMinutes = _jwtBearerOptions.ExpireMinutes
                    };
                }
                else
                {
                    // Any non-success result lands here. A new Identity user is built with the
                    // provider email as both email and user name, and no password is set.
                    var user = new IdentityUser { Email = userInfo.Email, UserName = userInfo.Email };
                    // Creation can fail, for example on a duplicate user name. That case becomes a
                    // 500, not an Unauthorized.
                    var result = await _userManager.CreateAsync(user);

                    if (!result.Succeeded)
                    {
                        throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "Error creating external login information.");
                    }

                    // Links the provider login to the new Identity user. If linking fails, the
                    // flow drops through to the Unauthorized throw at the end.
                    var identityResult = await _userManager.AddLoginAsync(user, info);
                    if (identityResult.Succeeded)
                    {
                        // Signs in with the provider name as the authentication method. The
                        // contact lookup still uses the pre-validated user id in _global, not the
                        // new Identity user.
                        await _signInManager.SignInAsync(user, isPersistent: false, info.LoginProvider);
                        // Get the contact information
                        var contact = await _contactRepository.GetByIdUser(_global.IdUser);
                        // Generate the bearer token
                        generateTokenInput.ExpireMinutes = null;
                        generateTokenInput.IdThird = contact?.IdThird;
                        _global.Token = await GenerateToken(generateTokenInput);
                        // Execute record login actions
                        await _authenticationManager.GenerateSession(_global.Token.GetBearerToken());

                        return new AuthenticateByBearerResponse()
                        {
                            Token = _global.Token.GetBearerToken(),
                            ExpirationMinutes = _jwtBearerOptions.ExpireMinutes
                        };
                    }
                }
            }

            // Reached when info is null or when linking the new login fails.
            throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
        }

        /// <summary>
        /// Authentication by another token.
        /// </summary>
        /// <returns>Response.</returns>
        public async Task<AuthenticateByAnotherBearerResponse> AuthenticateByAnotherBearer()
        {
            // Verifies the current token and its stored session and copies its IdUser, IdProfile,
            // Uid and Eid into _global, so the new token repeats those identities.
            var validateIntegrityResponse = await ValidateIntegrity();
            // ExpireMinutes stays null, so the new token gets the configured default lifetime.
            // IdDevice is set to null explicitly.
            var generateTokenInput = new Models.Methods.BearerToken.GenerateToken.Input
            {
                Username = validateIntegrityResponse.User,
                Version = validateIntegrityResponse.Version,
                App = validateIntegrityResponse.App,
                IdThird = validateIntegrityResponse.IdThird,
                IdDevice = null
            };

            // Replaces the current token in _global before the session is recorded for it.
            _global.Token = await GenerateToken(generateTokenInput);

            await _authenticationManager.GenerateSession(_global.Token.GetBearerToken());

            return new AuthenticateByAnotherBearerResponse()
            {
                Token = _global.Token.GetBearerToken(),
                ExpirationMinutes = _jwtBearerOptions.ExpireMinutes
            };
        }

        /// <summary>
        /// Authenticates a public user and returns a JWT token used to call the generic authenticate method.
        /// </summary>
        /// <param name="input"> Input parameters for public authentication.</param>
        /// <returns> A public authentication response with a specific expiration time.</returns>
        public async Task<AuthenticatePublicByBearerResponse> AuthenticatePublicByBearer(AuthenticatePublicByBearerRequest input)
        {
            // The public flow uses the same interim two-token pattern as AuthenticateByBearer, but
            // always under the username "Public".
            _global.IdUser = 0;
            _global.IdProfile = 0;
            var generateTokenInput = _mapper.Map<Models.Methods.BearerToken.GenerateToken.Input>(input);
            generateTokenInput.ExpireMinutes = 2;
            // Overrides whatever username the mapping produced, so the request cannot pick another
            // identity.
            generateTokenInput.Username = "Public";

            _global.Token = await GenerateToken(generateTokenInput);

            // Pre-validation takes only the fixed username plus the App and Version from the
            // request. No password is involved.
            Models.Methods.Authentication.PreValidateAuthentication.Output preValidateAuthentication = await _authenticationManager.PreValidateAuthentication(new Models.Methods.Authentication.PreValidateAuthentication.Input()
            {
                Username = "Public",
                App = input.App,
                Version = input.Version
            });
            _global.IdUser = preValidateAuthentication.User.Id;
            _global.IdProfile = preValidateAuthentication.User.IdProfile;

            // Re-issued with the resolved ids. Username is set again even though the input still
            // holds "Public".
            generateTokenInput.ExpireMinutes = 2;
            generateTokenInput.Username = "Public";
            _global.Token = await GenerateToken(generateTokenInput);

            // Device check for the public user. It must throw on failure, because nothing is
            // returned to inspect.
            await _authenticationManager.ValidatePublicAuthentication(new Models.Methods.Authentication.ValidatePublicAuthentication.Input
            {
                User = preValidateAuthentication.User,
                IdDevice = input.IdDevice
            });

            // Fresh mapping for the final token, whose lifetime comes from ExpireMinutesPublic,
            // not ExpireMinutes.
            generateTokenInput = _mapper.Map<Models.Methods.BearerToken.GenerateToken.Input>(input);
            generateTokenInput.ExpireMinutes = _jwtBearerOptions.ExpireMinutesPublic;
            generateTokenInput.Username = "Public";
            _global.Token = await GenerateToken(generateTokenInput);

            await _authenticationManager.GenerateSession(_global.Token.GetBearerToken());

            // Unlike the other flows, the response does not report a lifetime.
            return new AuthenticatePublicByBearerResponse()
            {
                Token = _global.Token.GetBearerToken()
            };
        }

        /// <summary>
        /// Generates a token.
        /// </summary>
        /// <param name="input">The input parameters.</param>
        /// <returns>Response.</returns>
        private Task<string> GenerateToken(Models.Methods.BearerToken.GenerateToken.Input input)
        {
            // The key bytes come from Encoding.Default, which is UTF-8 on .NET Core.
            // GetValidationParameters builds the key the same way, and the two must stay in sync
            // or no token will validate.
            SymmetricSecurityKey key = new SymmetricSecurityKey(System.Text.Encoding.Default.GetBytes(_jwtBearerOptions.SecretKey));
            SigningCredentials credentials = new SigningCredentials(key, SecurityAlgorithms.HmacSha256Signature);

            // These five claims are always present, and four of them come from _global rather than
            // from input. A Claim cannot take a null value, so a null Username, Eid or Uid throws
            // here.
            ClaimsIdentity claims = new ClaimsIdentity(new System.Security.Claims.Claim[]
            {
                new("name",input.Username),
                new("IdUser",_global.IdUser.ToString()),
                new("IdProfile",_global.IdProfile.ToString()),
                new("Eid",_global.Eid),
                new("Uid",_global.Uid),
            });

            // Optional claims are added only when they have content. A blank App or Version leaves
            // the claim out rather than writing it empty.
            if (!string.IsNullOrWhiteSpace(input.App)) claims.AddClaim(new System.Security.Claims.Claim("app", input.App));
            if (!string.IsNullOrWhiteSpace(input.Version)) claims.AddClaim(new System.Security.Claims.Claim("version", input.Version));
            // A null IdThird gives a null string and no claim, but an IdThird of 0 is written as
            // "0". Example: IdThird 15 gives the claim "15".
            if (!string.IsNullOrWhiteSpace(input.IdThird?.ToString())) claims.AddClaim(new System.Security.Claims.Claim("IdThird", input.IdThird?.ToString() ?? "0"));

            var tokenHandler = new JwtSecurityTokenHandler();
            // Example: with ExpireMinutes null and a configured 60, the token is valid from now
            // until now plus 60 minutes. With ExpireMinutes 2, it expires in two minutes.
            var token = tokenHandler.CreateJwtSecurityToken(
                issuer: _jwtBearerOptions.Issuer,
                audience: _jwtBearerOptions.Audience,
                subject: claims,
                notBefore: DateTime.UtcNow,
                expires: DateTime.UtcNow.AddMinutes(Convert.ToInt32(input.ExpireMinutes ?? _jwtBearerOptions.ExpireMinutes)),
                issuedAt: null,
                signingCredentials: credentials);
            string tokenJwt = tokenHandler.WriteToken(token);

            // The work is synchronous and is only wrapped in a completed task. The "Bearer "
            // prefix is added here, so _global.Token always holds the scheme form.
            return Task.FromResult($"Bearer {tokenJwt}");
        }

        /// <summary>
        /// Validates bearer token.
        /// </summary>
        /// <returns>Response.</returns>
        public async Task<ValidateResponse> Validate()
        {
            // A missing scheme fails at once, before any signature work.
            if (!_global.Token.HasBearerSchema())
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            // GetBearerToken gives the token text that ValidateToken checks.
            var token = _global.Token.GetBearerToken();
            var validateTokenResponse = await ValidateToken(token);
            // The claims read by ValidateToken are mapped straight to the response. No session
            // check is made here, unlike in ValidateIntegrity.
            var response = _mapper.Map<ValidateResponse>(validateTokenResponse);

            return response;
        }

        /// <summary>
        /// Validates bearer token, user identifier and if the user has an active JWT token.
        /// </summary>
        /// <returns>Response.</returns>
        public async Task<ValidateIntegrityResponse> ValidateIntegrity()
        {
            if (!_global.Token.HasBearerSchema())
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            var token = _global.Token.GetBearerToken();
            var validateTokenResponse = await ValidateToken(token);
            // Copies the verified identity into _global before ExistsCurrentToken, which takes no
            // arguments, is called.
            _global.IdUser = validateTokenResponse.IdUser;
            _global.IdProfile = validateTokenResponse.IdProfile;
            _global.Uid = validateTokenResponse.Uid;
            _global.Eid = validateTokenResponse.Eid;
            // Started without awaiting, so the public-user lookup runs while the current-token
            // check is in progress.
            var isPublicUserTask = _authenticationManager.IsPublicUser(validateTokenResponse.IdUser);
            var existsCurrentToken = await _authenticationManager.ExistsCurrentToken();

            // A token with a valid signature is still rejected if there is no current token for
            // it. In that case the public-user task is left without being awaited.
            if (!existsCurrentToken)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            // Awaiting first makes the Result read below return a completed value without
            // blocking.
            await isPublicUserTask;

            // IsPublicUser is filled after mapping because it does not come from the token.
            var response = _mapper.Map<ValidateIntegrityResponse>(validateTokenResponse);
            response.IsPublicUser = isPublicUserTask.Result;

            return response;
        }

        /// <summary>
        /// Validates the application integrity.
        /// </summary>
        /// <returns>Response.</returns>
        public async Task<ValidateAppIntegrityResponse> ValidateAppIntegrity()
        {
            // Checks an application token. Unlike ValidateIntegrity, it does not need user ids or
            // a stored session.
            if (!_global.Token.HasBearerSchema())
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            var token = _global.Token.GetBearerToken();
            var validateTokenResponse = await ValidateToken(token);
            _global.Uid = validateTokenResponse.Uid;
            // An application token must carry the "app" claim. Without it the request is rejected
            // before the application check runs.
            _global.App = validateTokenResponse.App ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);

            // Both checks run at the same time. WhenAll rethrows an exception from either one, so
            // a failing ValidateApplication ends the call.
            var validateApplicationTask = _applicationService.ValidateApplication();
            var isValidLicenciaTask = _authenticationManager.IsValidLicencia(validateTokenResponse.Uid);

            await Task.WhenAll([validateApplicationTask, isValidLicenciaTask]);

            // The licence result is read only after both checks have finished, and false means
            // Unauthorized.
            if (!isValidLicenciaTask.Result)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }

            var response = new ValidateAppIntegrityResponse()
            {
                App = validateTokenResponse.App,
                Uid = validateTokenResponse.Uid
            };

            return response;
        }

        /// <summary>
        /// Validates the integrity of the token and the form access.
        /// </summary>
        /// <param name="request"> The input parameters.</param>
        /// <returns> Response.</returns>
        public async Task<ValidateIntegrityAndFormAccessResponse> ValidateIntegrityAndFormAccess(ValidateIntegrityAndFormAccessRequest request)
        {
            // Token, session and public-user checks come first and throw on failure, so form
            // permission is only checked for a verified caller.
            var integrityResponse = await ValidateIntegrity();
            var response = _mapper.Map<ValidateIntegrityAndFormAccessResponse>(integrityResponse);
            // A missing permission does not throw. It is reported through HasAccess, and the
            // caller decides what to do with it.
            response.HasAccess = await _permissionService.IsValidFormPermission(request.Control, request.IdForm);

            return response;
        }

        /// <summary>
        /// Validates the current bearer token.
        /// </summary>
        /// <param name="token">The bearer token to validate.</param>
        /// <returns>A task that represents the asynchronous operation. The task result contains the output of the token validation.</returns>
        /// <exception cref="ApiException">Thrown when the token is invalid or any claim is missing.</exception>
        private Task<Models.Methods.BearerToken.ValidateToken.Output> ValidateToken(string token)
        {
            try
            {
                var jsonWebTokenHandler = new JwtSecurityTokenHandler();
                var validationParameters = GetValidationParameters();
                // Throws when the signature, issuer, audience or lifetime check fails. Lifetime is
                // judged only by LifetimeValidator.
                var claimsPrincipal = jsonWebTokenHandler.ValidateToken(token, validationParameters, out var securityToken);
                // The handler produces a JwtSecurityToken, and the claim helpers below need that
                // type.
                JwtSecurityToken parsedToken = (JwtSecurityToken)securityToken;
                // IdUser, IdProfile, name, Eid and Uid are required, and a missing one means
                // Unauthorized. IdThird defaults to 0, while version and app may be null.
                Models.Methods.BearerToken.ValidateToken.Output output = new()
                {
                    IdUser = parsedToken.GetIntClaim("IdUser") ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized),
                    IdProfile = parsedToken.GetIntClaim("IdProfile") ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized),
                    User = parsedToken.GetClaim("name") ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized),
                    Eid = parsedToken.GetClaim("Eid") ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized),
                    Uid = parsedToken.GetClaim("Uid") ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized),
                    IdThird = parsedToken.GetIntClaim("IdThird") ?? 0,
                    Version = parsedToken.GetClaim("version"),
                    App = parsedToken.GetClaim("app"),
                };

                // Completed synchronously, like GenerateToken.
                return Task.FromResult(output);
            }
            catch (SecurityTokenValidationException exvalidation)
            {
                // Signature, issuer, audience and lifetime failures are logged and become a plain
                // Unauthorized, with no details passed back.
                _logger.LogError(exvalidation.Message, exvalidation);
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }
            catch (Exception ex)
            {
                // Also catches the ApiException thrown for a missing claim and the cast failure,
                // then throws a new Unauthorized, so every failure gives the same status.
                _logger.LogError(ex.Message, ex);
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }
        }

        /// <summary>
        /// Gets the token validation parameters.
        /// </summary>
        /// <returns>The <see cref="TokenValidationParameters"/> used to validate bearer tokens.</returns>
        private TokenValidationParameters GetValidationParameters()
        {
            // These parameters match what GenerateToken writes: the same issuer, the same audience
            // and a key built the same way from SecretKey. The custom LifetimeValidator is used in
            // place of the default lifetime check.
            return new TokenValidationParameters()
            {
                ValidateLifetime = true,
                ValidateAudience = true,
                ValidateIssuer = true,
                ValidateIssuerSigningKey = true,
                LifetimeValidator = LifetimeValidator,
                ValidIssuer = _jwtBearerOptions.Issuer,
                ValidAudience = _jwtBearerOptions.Audience,
                IssuerSigningKey = new SymmetricSecurityKey(System.Text.Encoding.Default.GetBytes(_jwtBearerOptions.SecretKey))
            };
        }

        /// <summary>
        /// Lifetime validator for bearer token.
        /// </summary>
        /// <param name="notBefore">The time before which the token is not valid.</param>
        /// <param name="expires">The expiration time of the token.</param>
        /// <param name="securityToken">The token being validated.</param>
        /// <param name="validationParameters">The validation parameters.</param>
        /// <returns>Response.</returns>
        public bool LifetimeValidator(DateTime? notBefore, DateTime? expires, SecurityToken securityToken, TokenValidationParameters validationParameters)
        {
            // Only expiry is checked, and notBefore is ignored. Example: a token that expires at
            // 10:05 passes at 10:04 and fails at 10:05 or later, with no clock skew allowed.
            if (expires != null)
            {
                return DateTime.UtcNow < expires;
            }

            // A token without an expiry is always rejected.
            return false;
        }

        /// <summary>
        /// Validates the application with an external provider.
        /// </summary>
        /// <param name="input">The input parameters for the application configuration.</param>
        /// <returns> A task that represents the asynchronous operation.</returns>
        public async Task ValidateApplicationWithExternalProvider(Models.Methods.Authentication.CredentialsExternalProvider.Input input)
        {
            // The caller passes the raw token without the "Bearer " prefix. It is verified the
            // same way as the other tokens.
            var validateTokenResponse = await ValidateToken(input.Bearer);
            // The prefix is added back so _global.Token keeps the form used everywhere else.
            _global.Token = $"Bearer {input.Bearer}";
            _global.Uid = validateTokenResponse.Uid;
            // Same app-claim requirement as ValidateAppIntegrity. Without it the licence and
            // application checks never run.
            _global.App = validateTokenResponse.App ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);

            // As in ValidateAppIntegrity, both checks run at the same time and an exception from
            // either one ends the call.
            var validateApplicationTask = _applicationService.ValidateApplication();
            var isValidLicenciaTask = _authenticationManager.IsValidLicencia(validateTokenResponse.Uid);

            await Task.WhenAll([validateApplicationTask, isValidLicenciaTask]);

            // Returns nothing on success. The caller treats a normal return as a valid application
            // and licence.
            if (!isValidLicenciaTask.Result)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized);
            }
        }
    }
}
