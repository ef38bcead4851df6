/*
 * Registers AutoMapper conversions between attribute row types whose matching properties carry
 * different names. Two maps convert the full attribute record in each direction, and a third
 * converts the basic attribute row one way into AttributeGBIFR. AutoMapper reads these maps when
 * the profile is added to a mapper configuration, so callers just request a conversion between the
 * paired types.
 */
using AutoMapper;
using CYDEVEX.DataBase.Repository.StorePrecedure.Entities;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.TableResultAttribute;

namespace CYDEVEX.DataBase.Utility.Profiles
{
    public class AttributeProfile : Profile
    {
        /// <summary>
        /// Every member pair is spelled out with ForMember, including those whose names already
        /// match. Any destination member not listed falls back to AutoMapper's same-name matching.
        /// </summary>
        public AttributeProfile()
        {
            // This map turns the object form into the row form. For example, IdUserModifier is
            // copied into IdUsuarioModifico and DateCreation into FechaCreacion.
            CreateMap<TableResultAttributeObject, TableResultAttribute>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Eid, s => s.MapFrom(src => src.Eid))
                .ForMember(d => d.Uid, s => s.MapFrom(src => src.Uid))
                .ForMember(d => d.IdUsuarioModifico, s => s.MapFrom(src => src.IdUserModifier))
                .ForMember(d => d.IdUsuarioCreo, s => s.MapFrom(src => src.IdUserCreator))
                .ForMember(d => d.FechaModificacion, s => s.MapFrom(src => src.DateModification))
                .ForMember(d => d.FechaCreacion, s => s.MapFrom(src => src.DateCreation))
                .ForMember(d => d.Active, s => s.MapFrom(src => src.Active))
                .ForMember(d => d.IdObjeto, s => s.MapFrom(src => src.IdObject))
                .ForMember(d => d.ObjetoAtributo, s => s.MapFrom(src => src.ObjectAttribute))
                .ForMember(d => d.ObjetoAtributoCodigo, s => s.MapFrom(src => src.ObjectAttributeCode))
                .ForMember(d => d.IdAtributo, s => s.MapFrom(src => src.IdAttribute))
                .ForMember(d => d.IdOpcionAtributo, s => s.MapFrom(src => src.IdOptionAttribute));

            // This map mirrors the one above by hand rather than through ReverseMap. A property
            // added to one direction must also be added here, or it will not survive a round trip.
            CreateMap<TableResultAttribute, TableResultAttributeObject>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Eid, s => s.MapFrom(src => src.Eid))
                .ForMember(d => d.Uid, s => s.MapFrom(src => src.Uid))
                .ForMember(d => d.IdUserModifier, s => s.MapFrom(src => src.IdUsuarioModifico))
                .ForMember(d => d.IdUserCreator, s => s.MapFrom(src => src.IdUsuarioCreo))
                .ForMember(d => d.DateModification, s => s.MapFrom(src => src.FechaModificacion))
                .ForMember(d => d.DateCreation, s => s.MapFrom(src => src.FechaCreacion))
                .ForMember(d => d.Active, s => s.MapFrom(src => src.Active))
                .ForMember(d => d.IdObject, s => s.MapFrom(src => src.IdObjeto))
                .ForMember(d => d.ObjectAttribute, s => s.MapFrom(src => src.ObjetoAtributo))
                .ForMember(d => d.ObjectAttributeCode, s => s.MapFrom(src => src.ObjetoAtributoCodigo))
                .ForMember(d => d.IdAttribute, s => s.MapFrom(src => src.IdAtributo))
                .ForMember(d => d.IdOptionAttribute, s => s.MapFrom(src => src.IdOpcionAtributo));

            // This map runs one way only, so asking AutoMapper to convert an AttributeGBIFR back
            // into a TableResultAttributeBasic throws a missing-map error. The plural
            // IdOpcionesAtributo feeds IdOptionsAttribute.
            CreateMap<TableResultAttributeBasic, AttributeGBIFR>()
                .ForMember(d => d.IdAttribute, s => s.MapFrom(src => src.IdAtributo))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Orden))
                .ForMember(d => d.DetailForm, s => s.MapFrom(src => src.DetalleFormulario))
                .ForMember(d => d.IdDetailForm, s => s.MapFrom(src => src.IdDetalleFormulario))
                .ForMember(d => d.IdTypeData, s => s.MapFrom(src => src.IdTipoDato))
                .ForMember(d => d.IdOptionsAttribute, s => s.MapFrom(src => src.IdOpcionesAtributo))
                .ForMember(d => d.IdObject, s => s.MapFrom(src => src.IdObjeto))
                .ForMember(d => d.ObjectAttribute, s => s.MapFrom(src => src.ObjetoAtributo));
        }
    }
}
