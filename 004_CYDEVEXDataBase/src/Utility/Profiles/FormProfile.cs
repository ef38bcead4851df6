/*
 * Maps summary rows from stored procedures to SummaryGSOFR with renamed members, and maps MainData
 * to ValueGMVBIF by convention.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    /// <summary>
    /// Mapeo de valores de entidades a respuestas
    /// Mejor coneccion backend DataBase
    /// </summary>
    public class FormProfile : Profile
    {
        public FormProfile()
        {
            CreateMap<Summary, SummaryGSOFR>()
                .ForMember(d => d.Description, s => s.MapFrom(src => src.Descripcion))
                .ForMember(d => d.Value, s => s.MapFrom(src => src.Dato))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Orden));

            // With no member options, AutoMapper copies only properties whose names match.
            // Destination members with no match keep their defaults.
            CreateMap<MainData, ValueGMVBIF>();
        }   
    }
}
