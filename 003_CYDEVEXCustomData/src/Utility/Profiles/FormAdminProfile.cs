/*
 * AutoMapper profile for form administration that maps form-detail view rows to field responses,
 * insert and update field requests to form-detail objects, and form view rows to form responses.
 * Two members are computed by private helpers rather than copied: the resource id falls back from
 * the attribute id to the foreign-table column, and the textual field type is parsed into the
 * integer value of TypeDataEnum, with 0 when the text cannot be parsed. AutoMapper reads these
 * maps when the profile is added to its configuration.
 */
using AutoMapper;

using CYDEVEX.Transverse.Models.Endpoints.CustomData.FormsAdmin;
using CYDEVEX.Transverse.Models.Objects;

using System;
using System.Linq;
using System.Reflection.Emit;

namespace CYDEVEX.CustomData.Utility.Profiles
{
    /// <summary>
    /// Perfil de formularios de administracion
    /// </summary>
    public class FormAdminProfile:Profile
    {
        /// <summary>
        /// Configura los mapeos
        /// </summary>
        public FormAdminProfile()
        {
            // Destination members not named here are filled by AutoMapper's same-name convention;
            // IdResource is computed per source row by SetIdResource.
            CreateMap<ViewGenDetailFormObject, FieldsGFBIR>()
                     .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                     .ForMember(d => d.Name, s => s.MapFrom(src => src.DetailForm))
                     .ForMember(d => d.IsRequired, s => s.MapFrom(src => src.IsMandatory))
                     .ForMember(d => d.Default, s => s.MapFrom(src => src.Default))
                     .ForMember(d => d.Type, s => s.MapFrom(src => src.TypeDataTypeDataCode))
                     .ForMember(d => d.RegularExpression, s => s.MapFrom(src => src.ExpressionRegular))
                     .ForMember(d => d.Order, s => s.MapFrom(src => src.Order))
                     .ForMember(d => d.IdResource, s => s.MapFrom(src => SetIdResource(src)))
                     .ForMember(d => d.IdColumn, s => s.MapFrom(src => src.IdColumn))
                     .ForMember(d => d.IdAttribute, s => s.MapFrom(src => src.IdAttribute))
                     ;
            // The insert map sets neither Id nor Active explicitly, so they are filled only by
            // same-named source members, if there are any.
            CreateMap<FieldIFR, GenDetailFormObject>()
                     .ForMember(d => d.DetailForm, s => s.MapFrom(src => src.Name))
                     .ForMember(d => d.IsMandatory, s => s.MapFrom(src => src.IsRequired))
                     .ForMember(d => d.Default, s => s.MapFrom(src => src.Default))
                     .ForMember(d => d.IdTypeData, s => s.MapFrom(src => SetTypeData(src)))
                     .ForMember(d => d.ExpressionRegular, s => s.MapFrom(src => src.RegularExpression))
                     .ForMember(d => d.Order, s => s.MapFrom(src => src.Order))
                     .ForMember(d => d.IdColumn, s => s.MapFrom(src => src.IdColumn))
                     .ForMember(d => d.IdAttribute, s => s.MapFrom(src => src.IdAttribute))
                     ;
            // The update map also carries Id and Active from the request, which the insert map
            // does not name.
            CreateMap<FieldUFR, GenDetailFormObject>()
                     .ForMember(d => d.DetailForm, s => s.MapFrom(src => src.Name))
                     .ForMember(d => d.IsMandatory, s => s.MapFrom(src => src.IsRequired))
                     .ForMember(d => d.Default, s => s.MapFrom(src => src.Default))
                     .ForMember(d => d.IdTypeData, s => s.MapFrom(src => SetTypeData(src)))
                     .ForMember(d => d.ExpressionRegular, s => s.MapFrom(src => src.RegularExpression))
                     .ForMember(d => d.Order, s => s.MapFrom(src => src.Order))
                     .ForMember(d => d.Active, s => s.MapFrom(src => src.Active))
                     .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                     .ForMember(d => d.IdColumn, s => s.MapFrom(src => src.IdColumn))
                     .ForMember(d => d.IdAttribute, s => s.MapFrom(src => src.IdAttribute))
                     ;
            // Only the name and destination-table members are mapped explicitly; any others are
            // matched by name.
            CreateMap<ViewGenFormObject, FormsGAFR>()
                     .ForMember(d => d.Name, s => s.MapFrom(src => src.Form))
                     .ForMember(d => d.IdTableDestination, s => s.MapFrom(src => src.IdTableDestination))
                     .ForMember(d => d.NameTableDestination, s => s.MapFrom(src => src.TablesDestinationTable))
                     ;
        }

        /// <summary>
        /// set resource
        /// </summary>
        private static int SetIdResource(ViewGenDetailFormObject input)
        {
            // An attribute id of zero or below is treated as absent; for example, IdAttribute 0
            // with ColumnsIdTableForeigner 12 gives 12, while IdAttribute 5 gives 5.
            if (input.IdAttribute <= 0)
            {
                return input.ColumnsIdTableForeigner;
            }
            return input.IdAttribute;
        }

        /// <summary>
        /// Convert type of data to int
        /// </summary>
        private static int SetTypeData(FieldIFR input)
        {
            // The parse ignores case, so "text" and "TEXT" give the same member; Enum.TryParse
            // also accepts numeric strings, and a null or unmatched Type makes it return false.
            if (System.Enum.TryParse(typeof(Transverse.Enums.GeneralEnums.TypeDataEnum), input.Type, true, out object result))
            {
                // The boxed enum value is unboxed to its integer code, which becomes IdTypeData.
                return (Int32)result;
            }
            // 0 is the result for any type text that does not parse.
            return 0;
        }

        /// <summary>
        /// Convert type of data to int
        /// </summary>
        private static int SetTypeData(FieldUFR input)
        {
            // Same logic as the insert overload; overload resolution selects this one for the
            // FieldUFR update map.
            if (System.Enum.TryParse(typeof(Transverse.Enums.GeneralEnums.TypeDataEnum), input.Type, true, out object result))
            {
                return (Int32)result;
            }
            return 0;
        }
    }
}
