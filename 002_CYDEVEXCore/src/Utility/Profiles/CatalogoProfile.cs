/*
 * Sets up AutoMapper maps that turn one flat catalog storage row type into two shapes. One is a
 * catalog view with a nested subtype. The other is an equipment view built from the same row's
 * equipment columns.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models.Endpoints.Core.Catalog;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.CatalogStorage;

namespace CYDEVEX.Core.Utility.Profiles;

public class CatalogoProfile : Profile
{
    public CatalogoProfile()
    {
        // ForPath writes the row's flat IdSubtypeCatalog and SubtypeCatalog columns into the
        // nested SubtypeCatalog object's Id and Name.
        CreateMap<CatalogGBBTRR, CatalogGCBBR>()
            .ForMember(d => d.Id, s => s.MapFrom(src => src.IdCatalog))
            .ForMember(d => d.Name, s => s.MapFrom(src => src.Catalog))
            .ForMember(d => d.Reference, s => s.MapFrom(src => src.Reference))
            .ForMember(d => d.Amount, s => s.MapFrom(src => src.Amount))
            .ForPath(d => d.SubtypeCatalog.Id, s => s.MapFrom(src => src.IdSubtypeCatalog))
            .ForPath(d => d.SubtypeCatalog.Name, s => s.MapFrom(src => src.SubtypeCatalog));

        // Only the equipment id, name and serial columns are named explicitly here.
        CreateMap<CatalogGBBTRR, EquipmentGCBBR>()
            .ForMember(d => d.Id, s => s.MapFrom(src => src.IdEquipment))
            .ForMember(d => d.Name, s => s.MapFrom(src => src.Equipment))
            .ForMember(d => d.Serial, s => s.MapFrom(src => src.SerialEquipment));
    }
}
