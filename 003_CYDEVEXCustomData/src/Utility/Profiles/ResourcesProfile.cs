/*
 * Registers the resource maps: stored resources go out with ResourceCode as Code, and incoming
 * ones come in with Code and ResourceGroup as ResourceCode and GroupResource; other members pair
 * by name.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Resource;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Utility.Profiles
{
    /// <summary>
    /// Resources between the DataBase service's names (ResourceCode, GroupResource) and this API's
    /// (Code, ResourceGroup).
    /// </summary>
    public class ResourcesProfile : Profile
    {
        public ResourcesProfile()
        {
            CreateMap<GenResourceObject, ResourceGRBGR>()
                .ForMember(d => d.Code, s => s.MapFrom(src => src.ResourceCode));
            // The two maps run in opposite directions, so a renamed member needs a ForMember in
            // each.
            CreateMap<ResourceBIURR, ResourceBIUR>()
                .ForMember(d => d.ResourceCode, s => s.MapFrom(src => src.Code))
                .ForMember(d => d.GroupResource, s => s.MapFrom(src => src.ResourceGroup));
        }
    }
}
