/*
 * AutoMapper profile that turns the two bearer-authentication request types into token-generation
 * and pre-validation inputs, and turns a token-validation Output into the validate response types.
 */
using AutoMapper;
using static CYDEVEX.Authentication.Models.Methods.BearerToken.GenerateToken;
using CYDEVEX.Transverse.Models.Endpoints.Authentication.Authentication;

namespace CYDEVEX.Authentication.Utility.Profiles;

public class BearerTokenProfile : Profile
{
    public BearerTokenProfile()
    {
        CreateMap<AuthenticateByBearerRequest, Input>()
            .ForMember(d => d.App, s => s.MapFrom(src => src.App))
            .ForMember(d => d.IdDevice, s => s.MapFrom(src => src.IdDevice))
            .ForMember(d => d.Version, s => s.MapFrom(src => src.Version))
            .ForMember(d => d.Username, s => s.MapFrom(src => src.Username));

        // Same as the map above but with no explicit Username mapping; any same-named members are
        // still matched by AutoMapper's name convention.
        CreateMap<AuthenticatePublicByBearerRequest, Input>()
            .ForMember(d => d.App, s => s.MapFrom(src => src.App))
            .ForMember(d => d.IdDevice, s => s.MapFrom(src => src.IdDevice))
            .ForMember(d => d.Version, s => s.MapFrom(src => src.Version));

        // These maps rely only on AutoMapper's same-name member matching.
        CreateMap<AuthenticateByBearerRequest, Models.Methods.Authentication.PreValidateAuthentication.Input>();
        CreateMap<AuthenticatePublicByBearerRequest, Models.Methods.Authentication.PreValidateAuthentication.Input>();

        CreateMap<Models.Methods.BearerToken.ValidateToken.Output, ValidateResponse>();
        CreateMap<Models.Methods.BearerToken.ValidateToken.Output, ValidateIntegrityResponse>();
        // Together with the map above, this lets a validate Output become a
        // ValidateIntegrityResponse and then a ValidateIntegrityAndFormAccessResponse.
        CreateMap<ValidateIntegrityResponse, ValidateIntegrityAndFormAccessResponse>();
    }
}
