/*
 * Maps the stored-procedure Permission entity onto the PermissionGPR endpoint model, pairing each
 * Spanish-named source column with its destination member.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Functionality;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class FunctionalityProfile : Profile
    {
        public FunctionalityProfile()
        {
            // ForMember handles the flat fields. The three type columns use ForPath because they
            // target members of the nested Type object, which ForMember cannot address; AutoMapper
            // creates that Type object while mapping these paths.
            CreateMap<Permission, PermissionGPR>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.IdFuncionalidad))
                .ForMember(d => d.Name, s => s.MapFrom(src => src.Funcionalidad))
                .ForMember(d => d.Code, s => s.MapFrom(src => src.CodigoFuncionalidad))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Orden))
                .ForMember(d => d.Icon, s => s.MapFrom(src => src.Icono))
                .ForMember(d => d.IdForm, s => s.MapFrom(src => src.IdFormulario))
                .ForPath(d => d.Type.Id, s => s.MapFrom(src => src.IdTipoFuncionalidad))
                .ForPath(d => d.Type.Name, s => s.MapFrom(src => src.TipoFuncionalidad))
                .ForPath(d => d.Type.Code, s => s.MapFrom(src => src.CodigoTipoFuncionalidad));
        }
    }
}
