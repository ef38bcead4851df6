using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    /// <summary>
    /// Mapeo de valores de entidades a respuestas
    /// Mejor coneccion backend DataBase
    /// </summary>
    public class DocumentProfile : Profile
    {
        public DocumentProfile()
        {
            // The generic Text column becomes the document Identifier. Any other SimpleObject
            // query mapped here is exposed the same way.
            CreateMap<SimpleObject, DocumentBIDBVFR>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Identifier, s => s.MapFrom(src => src.Text));
        }
    }
}
