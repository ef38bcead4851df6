/*
 * Sets up AutoMapper so that a catalog storage technical report row read by a stored procedure
 * becomes the CatalogGBBTRR response. Each Spanish-named source property is tied to its
 * English-named destination by hand, because AutoMapper only pairs members on its own when their
 * names match.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    /// <summary>
    /// Mapeo de valores de entidades a respuestas
    /// Mejor coneccion backend DataBase
    /// </summary>
    public class CatalogStorageProfile : Profile
    {
        public CatalogStorageProfile()
        {
            // Ten members are mapped here. For example, Cantidad goes to Amount and IdBodega goes
            // to IdStorage. Any other destination member falls back to name matching.
            CreateMap<CatalogoBodegaTechnicalReport, CatalogGBBTRR>()
                .ForMember(d => d.Equipment, s => s.MapFrom(src => src.Equipo))
                .ForMember(d => d.IdEquipment, s => s.MapFrom(src => src.IdEquipo))
                .ForMember(d => d.SerialEquipment, s => s.MapFrom(src => src.SerialEquipo))
                .ForMember(d => d.Amount, s => s.MapFrom(src => src.Cantidad))
                .ForMember(d => d.Catalog, s => s.MapFrom(src => src.Catalogo))
                .ForMember(d => d.IdSubtypeCatalog, s => s.MapFrom(src => src.IdSubtipoCatalogo))
                .ForMember(d => d.Reference, s => s.MapFrom(src => src.Referencia))
                .ForMember(d => d.IdStorage, s => s.MapFrom(src => src.IdBodega))
                .ForMember(d => d.SubtypeCatalog, s => s.MapFrom(src => src.SubtipoCatalogo))
                .ForMember(d => d.IdCatalog, s => s.MapFrom(src => src.IdCatalogo));
        }
    }
}
