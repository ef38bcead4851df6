/*
 * Declares the AutoMapper maps that turn the stored procedure's result rows into the shared
 * endpoint models. A VisitaFijaDetailed row becomes a VisitFixedGAFR, and DataLikeOptions becomes
 * ResourceFilterGRTFR. The maps are declared in the constructor, so they take effect when
 * AutoMapper loads this profile.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class VisitFixedProfile : Profile
    {
        /// <summary>
        /// Each MapFrom takes a lambda, so renaming a source property breaks the build instead of
        /// silently leaving a destination empty. A destination member added later with no ForMember
        /// and no same-named source is simply left unmapped.
        /// </summary>
        public VisitFixedProfile()
        {
            // The procedure's rows carry Spanish names, so each member is paired explicitly.
            CreateMap<VisitaFijaDetailed, VisitFixedGAFR>()
                .ForMember(d => d.IdVisitFixed, s => s.MapFrom(src => src.IdVisitaFija))
                .ForMember(d => d.DateVisitFixed, s => s.MapFrom(src => src.FechaVisitaFija))
                .ForMember(d => d.IdDocument, s => s.MapFrom(src => src.IdDocumento))
                .ForMember(d => d.Document, s => s.MapFrom(src => src.Documento))
                .ForMember(d => d.IdStateTypeDocument, s => s.MapFrom(src => src.IdEstadoTipoDocumento))
                .ForMember(d => d.StateTypeDocument, s => s.MapFrom(src => src.EstadoTipoDocumento))
                .ForMember(d => d.StateTypeDocumentCode, s => s.MapFrom(src => src.CodigoEstadoTipoDocumento))
                .ForMember(d => d.IdSettingProjection, s => s.MapFrom(src => src.IdConfiguracionProyeccion))
                .ForMember(d => d.SettingProjection, s => s.MapFrom(src => src.ConfiguracionProyeccion))
                .ForMember(d => d.IdEquipment, s => s.MapFrom(src => src.IdEquipo))
                .ForMember(d => d.Equipment, s => s.MapFrom(src => src.Equipo))
                .ForMember(d => d.IdCatalogEquipment, s => s.MapFrom(src => src.IdCatalogoEquipo))
                .ForMember(d => d.CatalogEquipment, s => s.MapFrom(src => src.CatalogoEquipo))
                .ForMember(d => d.IdBrand, s => s.MapFrom(src => src.IdMarca))
                .ForMember(d => d.Brand, s => s.MapFrom(src => src.Marca))
                .ForMember(d => d.IdFamily, s => s.MapFrom(src => src.IdFamilia))
                .ForMember(d => d.Family, s => s.MapFrom(src => src.Familia))
                .ForMember(d => d.IdThird, s => s.MapFrom(src => src.IdTercero))
                .ForMember(d => d.Third, s => s.MapFrom(src => src.Tercero))
                .ForMember(d => d.IdBranch, s => s.MapFrom(src => src.IdSucursal))
                .ForMember(d => d.Branch, s => s.MapFrom(src => src.Sucursal))
                .ForMember(d => d.IdContract, s => s.MapFrom(src => src.IdContrato))
                .ForMember(d => d.Contract, s => s.MapFrom(src => src.Contrato))
                .ForMember(d => d.IdTypeService, s => s.MapFrom(src => src.IdTipoServicio))
                .ForMember(d => d.TypeService, s => s.MapFrom(src => src.TipoServicio));

            // There are no ForMember calls here, so AutoMapper pairs the members of the two types
            // by matching names. A member renamed on either side quietly stops being copied.
            CreateMap<DataLikeOptions, ResourceFilterGRTFR>();
        }
    }
}
