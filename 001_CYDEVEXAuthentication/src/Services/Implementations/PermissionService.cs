using AutoMapper;
using CYDEVEX.Authentication.Repository;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Permission;
using CYDEVEX.Transverse.Models.Objects;
using static CYDEVEX.Transverse.Constants.SecurityConstants;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Services.Implementations
{
    /// <summary>
    /// <see cref="IPermissionService"/> implementation.
    /// </summary>
    public class PermissionService : IPermissionService
    {
        private readonly ILogger<PermissionService> _logger;
        private readonly IMapper _mapper;
        private readonly FunctionalityRepository _functionalityRepository;
        private readonly CustomDataRepository _customDataRepository;

        public PermissionService(ILogger<PermissionService> logger, IMapper mapper, FunctionalityRepository functionalityRepository, CustomDataRepository customDataRepository)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _mapper = mapper ?? throw new ArgumentNullException(nameof(mapper));
            _functionalityRepository = functionalityRepository ?? throw new ArgumentNullException(nameof(functionalityRepository));
            _customDataRepository = customDataRepository ?? throw new ArgumentNullException(nameof(customDataRepository));
        }

        /// <summary>
        /// The menu as a tree: an option hangs under the option its IdFunctionality names, and one
        /// whose parent is not in the menu (or is itself) is at the top. Each level is sorted by Order.
        /// </summary>
        public async Task<GetMenuResponse> GetMenu()
        {
            List<GuiFunctionalityObject> functionalities = await _functionalityRepository.GetMenu();
            HashSet<int> ids = functionalities.Select(functionality => functionality.Id).ToHashSet();

            return new GetMenuResponse()
            {
                Menu = GetSubMenu(functionalities, functionality => functionality.IdFunctionality == functionality.Id || !ids.Contains(functionality.IdFunctionality))
            };
        }

        private List<MenuGMR> GetSubMenu(List<GuiFunctionalityObject> functionalities, Func<GuiFunctionalityObject, bool> isInLevel)
        {
            return functionalities.Where(isInLevel).OrderBy(functionality => functionality.Order).Select(functionality =>
            {
                MenuGMR menu = _mapper.Map<MenuGMR>(functionality);
                menu.SubMenu = GetSubMenu(functionalities, child => child.IdFunctionality == functionality.Id && child.Id != functionality.Id);
                return menu;
            }).ToList();
        }

        /// <summary>
        /// The user's permissions on a functionality, split by type: the first tab by Order is the
        /// basic info tab and the other tabs are additionals; with the user's preferences for it.
        /// </summary>
        public async Task<GetPermissionsResponse> GetPermissions(int id)
        {
            var permissions = (await _functionalityRepository.GetPermissions(id)).Permissions;
            var preferences = await _customDataRepository.GetPreferences(id);

            var tabs = permissions.Where(permission => permission.Type.Code == TipoFuncionalidad.Tab).OrderBy(permission => permission.Order).ToList();
            var basicInfo = tabs.FirstOrDefault() ?? throw new ApiException(StatusCodeEnum.NotFound);

            return new GetPermissionsResponse()
            {
                Permissions = new PermissionsGPR()
                {
                    Tabs = new TabsGPR()
                    {
                        BasicInfo = _mapper.Map<BasicInfoTab>(basicInfo),
                        Additionals = _mapper.Map<List<PermissionGPR>>(tabs.Skip(1))
                    },
                    ModalBar = _mapper.Map<List<PermissionGPR>>(permissions.Where(permission => permission.Type.Code == TipoFuncionalidad.ModalBar).OrderBy(permission => permission.Order)),
                    Actions = _mapper.Map<List<PermissionGPR>>(permissions.Where(permission => permission.Type.Code == TipoFuncionalidad.Action).OrderBy(permission => permission.Order))
                },
                Preferences = preferences
            };
        }

        /// <summary>
        /// True when the data service knows the control and it belongs to the form.
        /// </summary>
        public async Task<bool> IsValidFormPermission(string control, int idForm)
        {
            GuiFunctionalityObject? functionality = await _functionalityRepository.GetFormPermission(control, idForm);
            return functionality is not null && functionality.IdForm == idForm;
        }
    }
}
