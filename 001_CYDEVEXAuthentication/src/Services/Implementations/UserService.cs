using AutoMapper;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.User;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Services.Implementations
{
    /// <summary>
    /// <see cref="IUserService"/> implementation.
    /// </summary>
    public class UserService : IUserService
    {
        private readonly ILogger<UserService> _logger;
        private readonly IMapper _mapper;
        private readonly UserRepository _userRepository;

        public UserService(ILogger<UserService> logger, IMapper mapper, UserRepository userRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _userRepository = userRepository ?? throw new ArgumentNullException(nameof(userRepository));
        }

        /// <summary>
        /// The public user, found by the fixed username "Public" as AuthenticationManager.GetPublicUser
        /// does (the manager itself depends on this service, so it is not called here).
        /// </summary>
        public async Task<GetPublicUserResponse> GetPublicUser()
        {
            SegUserObject user = await _userRepository.GetByUser("Public")
                ?? throw new ApiException(StatusCodeEnum.NotFound);

            return _mapper.Map<GetPublicUserResponse>(user);
        }
    }
}
