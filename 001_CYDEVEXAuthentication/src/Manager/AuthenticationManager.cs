/*
 * Carries the sign-in rules for local, public and external-provider users. A local login starts
 * with PreValidateAuthentication, which checks the client's app version and loads the user by
 * name. ValidateUserAuthentication then checks access and password, updates the login counters and
 * saves the user before it reports a failure. ValidatePublicAuthentication records a login without
 * any password check, GenerateSession stores the issued token, and PreValidateUserExternalProvider
 * maps an external login to an active local user by email. Failures surface as ApiException
 * carrying an HTTP-style status code.
 */
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Models.Methods.Authentication;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Security.Claims;
using CYDEVEX.Transverse.Models.Objects;
using Microsoft.AspNetCore.Identity;

namespace CYDEVEX.Authentication.Manager
{
    public class AuthenticationManager
    {
        private readonly ILogger<AuthenticationManager> _logger;

        private readonly ProjectSettings _projectSettingsOptions;

        private readonly UserRepository _userRepository;

        private readonly IUserService _userService;

        private readonly SessionRepository _sessionRepository;

        private readonly Global _global;

        public AuthenticationManager(
            ILogger<AuthenticationManager> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            UserRepository userRepository,
            IUserService userService,
            SessionRepository sessionRepository,
            Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // The options wrapper is unwrapped once here; a null wrapper and a null Value both
            // throw ArgumentNullException.
            _projectSettingsOptions = projectSettingsOptions?.Value ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _userRepository = userRepository ?? throw new ArgumentNullException(nameof(userRepository));
            _userService = userService ?? throw new ArgumentNullException(nameof(userService));
            _sessionRepository = sessionRepository ?? throw new ArgumentNullException(nameof(sessionRepository));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        public async Task<PreValidateAuthentication.Output> PreValidateAuthentication(PreValidateAuthentication.Input input)
        {
            // A failed version check is reported as Unauthorized before the user is looked up.
            bool isValidAppResult = await IsValidAppVersion(input.App, input.Version);

            if (!isValidAppResult)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized, "You must update the application");
            }

            SegUserObject user = await _userRepository.GetByUser(input.Username) ?? throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized, "User does not exists");

            return new PreValidateAuthentication.Output()
            {
                User = user
            };
        }

        public async Task ValidateUserAuthentication(ValidateUserAuthentication.Input input)
        {
            ValidateUser.Output validateUserOutput = await ValidateUser(new ValidateUser.Input()
            {
                User = input.User,
                Password = input.Password
            });

            // On success the failure counter resets and the login count grows; a null NumberIncome
            // counts as 0, so it becomes 1.
            if (validateUserOutput.IsValid)
            {
                input.User.AttemptsFailed = 0;
                input.User.NumberIncome = (input.User.NumberIncome ?? 0) + 1;
                input.User.DateLastIncomeDh = DateTime.Now;

                // The device id is only overwritten when the request supplies one, so an empty
                // value keeps the stored device.
                if (!string.IsNullOrEmpty(input.IdDevice))
                {
                    input.User.IdDevice = input.IdDevice;
                }

                // A null ChangePassword is set to false; an existing true or false is left alone.
                if (input.User.ChangePassword.HasValue == false)
                {
                    input.User.ChangePassword = false;
                }
            }
            else
            {
                // A failed attempt adds one to AttemptsFailed (null counts as 0) and records the
                // day: the current date is formatted as a short date and parsed back, so the time
                // part is midnight.
                input.User.AttemptsFailed = (input.User.AttemptsFailed ?? 0) + 1;
                input.User.DateTriedFailedDh = DateTime.Parse(DateTime.Now.ToShortDateString());
            }

            // The user is saved on both paths before any failure is raised, so a wrong password
            // still leaves the increased failure count in the database; a failed save is reported
            // as a server error instead.
            bool resultUpdate = await _userRepository.Update(input.User);
            if (!resultUpdate)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "User cannot be updated");
            }

            if (!validateUserOutput.IsValid)
            {
                // The message is the one chosen by ValidateUser, for example Incorrect password.
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized, validateUserOutput.Message);
            }
        }

        /// <summary>
        /// Validate User Authentification
        /// </summary>
        /// <param name="input"></param>
        /// <exception cref="ApiException"></exception>
        public async Task ValidatePublicAuthentication(ValidatePublicAuthentication.Input input)
        {
            // Applies the same success bookkeeping as a valid password login, but with no
            // credential check and without setting a default for ChangePassword.
            input.User.AttemptsFailed = 0;
            input.User.NumberIncome = (input.User.NumberIncome ?? 0) + 1;
            input.User.DateLastIncomeDh = DateTime.Now;

            if (!string.IsNullOrEmpty(input.IdDevice))
            {
                input.User.IdDevice = input.IdDevice;
            }

            bool result = await _userRepository.Update(input.User);
            if (!result)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "User cannot be updated");
            }
        }

        public Task<bool> IsValidAppVersion(string app, string version)
        {
            // An empty or blank AppVersion setting turns the check off, and every client passes.
            if (string.IsNullOrWhiteSpace(_projectSettingsOptions.AppVersion))
            {
                return Task.FromResult(true);
            }

            string appLevantamiento = !string.IsNullOrWhiteSpace(app) ? app : string.Empty;
            appLevantamiento += !string.IsNullOrWhiteSpace(version) ? " " + version : string.Empty;

            // Only strings that start with the 16 characters appLevantamiento are checked, and the
            // length test keeps the slice in range. For example, app appLevantamiento and version
            // 2.1 give appLevantamiento 2.1; the slice leaves " 2.1", and the trimmed 2.1 must
            // equal AppVersion. Any other app name passes.
            if (appLevantamiento.Length > 15 && appLevantamiento[..16] == "appLevantamiento")
            {
                appLevantamiento = appLevantamiento[16..(appLevantamiento.Length)];
                if (appLevantamiento.Trim() != _projectSettingsOptions.AppVersion)
                {
                    return Task.FromResult(false);
                }
            }

            return Task.FromResult(true);
        }

        /// <summary>
        /// Valid decrypted password vs encrypted password.
        /// </summary>
        /// <param name="decryptedPassword"></param>
        /// <param name="encryptedPassword"></param>
        /// <returns></returns>
        private static bool IsValidPassword(string decryptedPassword, string encryptedPassword)
        {
            // The supplied plain password is checked against the stored value through the SHA-256
            // comparison helper.
            return CryptographyHelper.CompareHashSHA256(decryptedPassword, encryptedPassword);
        }

        /// <summary>
        /// Checks run in order and the first failure decides the message: an access flag that is
        /// null or false, then an empty stored password, then a hash mismatch against the supplied
        /// password; otherwise the result is valid with an empty message.
        /// </summary>
        public Task<ValidateUser.Output> ValidateUser(ValidateUser.Input input)
        {
            bool isValid = true;
            string message = string.Empty;
            const bool validLicencia = true;

            if (!validLicencia || input.User.AccessAlive.HasValue == false || input.User.AccessAlive == false)
            {
                isValid = false;
                message = "Inactive license";
            }
            else if (string.IsNullOrEmpty(input.User.Password))
            {
                isValid = false;
                message = "Inactive access";
            }
            else if (!IsValidPassword(input.Password, input.User.Password))
            {
                isValid = false;
                message = "Incorrect password";
            }

            return Task.FromResult(new ValidateUser.Output()
            {
                IsValid = isValid,
                Message = message
            });
        }

        /// <summary>
        /// Save a session
        /// </summary>
        /// <param name="token"></param>
        public async Task GenerateSession(string token)
        {
            const bool trakingSession = false;
            if (!trakingSession)
            {
                SegSessionObject insertSessionResult = await _sessionRepository.Insert(new()
                {
                    Session = token
                });
                // A returned session whose Id still has its default value is treated as not saved.
                if (insertSessionResult.Id == default)
                {
                    throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "Session cannot be created");
                }
            }
        }

        public Task<bool> IsValidLicencia(string license)
        {
            return Task.FromResult(license.Equals("0000-0000-0000-0000-0000"));
        }

        public async Task<bool> ExistsCurrentToken()
        {
            SegSessionObject session = await _sessionRepository.SessionExists();
            return session is not null;
        }

        public async Task<bool> IsPublicUser(int idUser)
        {
            // The public user is the account named Public; if none exists, no id is treated as
            // public.
            SegUserObject publicUser = await GetPublicUser();

            if(publicUser is null)
            {
                return false;
            }

            return publicUser.Id == idUser;
        }

        public async Task<SegUserObject> GetPublicUser()
        {
            return await _userRepository.GetByUser("Public");
        }

        public async Task<SegUserObject> PreValidateUserExternalProvider(ExternalLoginInfo info, string eid)
        {
            if (info is null)
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "Error loading external login information.");
            }

            string email = "";
            // The external login must carry an email claim, because the local account is found by
            // that email.
            if (info.Principal.HasClaim(c => c.Type == ClaimTypes.Email))
            {
                email = (info.Principal.FindFirstValue(ClaimTypes.Email));
            }
            else
            {
                throw new ApiException(ResponseCode.StatusCodeEnum.InternalServerError, "Error read user's email from provider");
            }

            // Eid is stored on the request-scoped Global before the lookup, so anything that
            // resolves Global in the same request sees it.
            _global.Eid = eid;
            SegUserObject user = await _userRepository.GetByEmail(email);

            if (user is null) 
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized, "UNAUTHORIZED"); 
            // The property pattern rejects a user whose AccessAlive is false or null with the same
            // Unauthorized message as an unknown email.
            if (user is not { AccessAlive: true })
                throw new ApiException(ResponseCode.StatusCodeEnum.Unauthorized, "UNAUTHORIZED");
            else
                return user;
        }
    }
}
