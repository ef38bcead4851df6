/*
 * Registers an AutoMapper map from the stored-procedure InboxService entity to the
 * InboxServiceGISR model. Each destination member is tied to a source member explicitly, so
 * renaming either side must be reflected here.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Programming;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class ProgrammingProfile : Profile
    {
        public ProgrammingProfile()
        {
            // The first six ForMember calls pair differently named identifiers, such as IdSucursal
            // to IdBranch and IdCliente to IdThird, which name matching would not link. The
            // remaining calls pair same-named members, which AutoMapper would also match by
            // convention.
            CreateMap<InboxService, InboxServiceGISR>()
                  .ForMember(d => d.IdBranch, s => s.MapFrom(src => src.IdSucursal))
                  .ForMember(d => d.IdDocument, s => s.MapFrom(src => src.IdDocumento))
                  .ForMember(d => d.IdThird, s => s.MapFrom(src => src.IdCliente))
                  .ForMember(d => d.IdForm, s => s.MapFrom(src => src.IdFormulario))
                  .ForMember(d => d.IdProgramming, s => s.MapFrom(src => src.IdProgramacion))
                  .ForMember(d => d.IdTypeProgramming, s => s.MapFrom(src => src.IdTipoProgramacion))
                  .ForMember(d => d.ValueGroup, s => s.MapFrom(src => src.ValueGroup))
                  .ForMember(d => d.NameGroup, s => s.MapFrom(src => src.NameGroup))
                  .ForMember(d => d.StartDate, s => s.MapFrom(src => src.StartDate))
                  .ForMember(d => d.Header, s => s.MapFrom(src => src.Header))
                  .ForMember(d => d.Title, s => s.MapFrom(src => src.Title))
                  .ForMember(d => d.Subtitle, s => s.MapFrom(src => src.Subtitle))
                  .ForMember(d => d.Description, s => s.MapFrom(src => src.Description))
                  .ForMember(d => d.Footer, s => s.MapFrom(src => src.Footer));

        }
    }
}
