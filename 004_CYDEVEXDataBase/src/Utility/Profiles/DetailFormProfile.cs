/*
 * Converts two stored procedure entities of the detail form area into response models: dependent
 * filter rows and field-value pairs. The dependent and independent ids are renamed member by
 * member.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    /// <summary>
    /// Mapeo de valores de entidades a respuestas
    /// Mejor coneccion backend DataBase
    /// </summary>
    public class DetailFormProfile : Profile
    {
        public DetailFormProfile()
        {
            CreateMap<DependentFilter, GetDependentFiltersByIdFormResponse>()
                .ForMember(d => d.IdDetailFormDependent, s => s.MapFrom(src => src.IdDetalleFormularioDependent))
                .ForMember(d => d.IdDetailFormIndependent, s => s.MapFrom(src => src.IdDetalleFormularioIndependent))
                .ForMember(d => d.IdColumnDependent, s => s.MapFrom(src => src.IdColumnaDependent))
                .ForMember(d => d.IdColumnIndependent, s => s.MapFrom(src => src.IdColumnaIndependent));

            // IdField from the entity becomes IdDetailForm in the response, so the field id is
            // reported as the detail form id. IdValue keeps its name on both sides.
            CreateMap<IdFieldWithIdValue, GetForeignValuesByIdDetailFormResponse>()
                .ForMember(d => d.IdValue, s => s.MapFrom(src => src.IdValue))
                .ForMember(d => d.IdDetailForm, s => s.MapFrom(src => src.IdField));
        }
    }
}
