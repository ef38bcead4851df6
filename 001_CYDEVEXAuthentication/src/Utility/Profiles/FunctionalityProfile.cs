using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Permission;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Utility.Profiles;

public class FunctionalityProfile : Profile
{
    public FunctionalityProfile()
    {
        // The sub menu is built by PermissionService from the other options of the menu.
        CreateMap<GuiFunctionalityObject, MenuGMR>()
            .ForMember(d => d.Name, s => s.MapFrom(src => src.Functionality))
            .ForMember(d => d.Code, s => s.MapFrom(src => src.FunctionalityCode))
            .ForMember(d => d.SubMenu, s => s.Ignore());

        // Permissions read from the data service keep their names; their type only sorts them.
        CreateMap<Transverse.Models.Endpoints.DataBase.Functionality.PermissionGPR, PermissionGPR>();
        CreateMap<Transverse.Models.Endpoints.DataBase.Functionality.PermissionGPR, BasicInfoTab>();
    }
}
