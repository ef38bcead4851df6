using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.User;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Authentication.Utility.Profiles;

public class UserProfile : Profile
{
    public UserProfile()
    {
        // Id, User, UserCode and IdProfile copy by matching names.
        CreateMap<SegUserObject, GetPublicUserResponse>();
    }
}
