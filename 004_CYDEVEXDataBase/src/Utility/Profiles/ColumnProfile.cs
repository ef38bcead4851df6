using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Columns;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    /// <summary>
    /// Mapeo de valores de solicitudes a entidades
    /// Mejor coneccion backend DataBase
    /// </summary>
    public class ColumnProfile : Profile
    {
        public ColumnProfile()
        {
            // Maps incoming column data to the stored-procedure input, so IdColumn lands in Id.
            // Renaming either property silently breaks this binding.
            CreateMap<DataVUDR, MainData>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.IdColumn))
                .ForMember(d => d.Value, s => s.MapFrom(src => src.Value));
        }
    }
}
