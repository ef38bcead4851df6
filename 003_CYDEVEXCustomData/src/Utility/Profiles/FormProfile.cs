/*
 * Registers AutoMapper maps that turn database view rows and database endpoint responses into
 * custom-data form models, and turn form requests into the internal map input. Most maps copy
 * members whose names match; the rest rename members or compute them through the static helpers at
 * the end. Those helpers read only the source `ViewGenDetailFormObject`. They derive field name,
 * size, attribute flag and resource id from `IdAttribute` and the data type, so one view row can
 * describe either an attribute-backed field or a table-column field.
 */
using AutoMapper;
using CYDEVEX.CustomData.Models.Form;
using static CYDEVEX.CustomData.Models.Form.FormatAllObjectsValues;
using static CYDEVEX.CustomData.Models.Form.GetFieldsByForm;
using static CYDEVEX.CustomData.Models.Form.MapObjectForm;
using Input = CYDEVEX.CustomData.Models.Form.MapObjectForm.Input;
using Output = CYDEVEX.CustomData.Models.Form.FormatAllObjectsValues.Output;
using CYDEVEX.CustomData.Utility.Extensions;
using CYDEVEX.Transverse.Enums;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.DetailForm;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Form;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.OptionAttribute;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Tables;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.CustomData.Utility.Profiles
{
    public class FormProfile : Profile
    {
        public FormProfile()
        {
            // Builds a form `Field` from a detail row. Name, size, attribute flag and resource id
            // are computed by the helpers; the other members are copied, with `DetailFormCode`,
            // `IsMandatory`, `TypeDataTypeDataCode` and `ExpressionRegular` renamed.
            CreateMap<ViewGenDetailFormObject, Field>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Name, s => s.MapFrom(src => SetName(src)))
                .ForMember(d => d.Code, s => s.MapFrom(src => src.DetailFormCode))
                .ForMember(d => d.IsRequired, s => s.MapFrom(src => src.IsMandatory))
                .ForMember(d => d.Default, s => s.MapFrom(src => src.Default))
                .ForMember(d => d.Size, s => s.MapFrom(src => SetSize(src)))
                .ForMember(d => d.Type, s => s.MapFrom(src => src.TypeDataTypeDataCode))
                .ForMember(d => d.RegularExpression, s => s.MapFrom(src => src.ExpressionRegular))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Order))
                .ForMember(d => d.IsAttribute, s => s.MapFrom(src => SetIsAttribute(src)))
                .ForMember(d => d.IdResource, s => s.MapFrom(src => SetIdResource(src)));

            // Unlike the `Field` map above, `Name` comes straight from `DetailForm` with no
            // fallback to the attribute name, and no `IsAttribute` member is mapped.
            CreateMap<ViewGenDetailFormObject, FieldsGOFBIWVR>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Name, s => s.MapFrom(src => src.DetailForm))
                .ForMember(d => d.Code, s => s.MapFrom(src => src.DetailFormCode))
                .ForMember(d => d.IsRequired, s => s.MapFrom(src => src.IsMandatory))
                .ForMember(d => d.Default, s => s.MapFrom(src => src.Default))
                .ForMember(d => d.Size, s => s.MapFrom(src => SetSize(src)))
                .ForMember(d => d.Type, s => s.MapFrom(src => src.TypeDataTypeDataCode))
                .ForMember(d => d.RegularExpression, s => s.MapFrom(src => src.ExpressionRegular))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Order))
                .ForMember(d => d.IdResource, s => s.MapFrom(src => SetIdResource(src)));

            // Convention-only maps: members are matched by name, so renaming a property on either
            // side silently leaves it unmapped.
            CreateMap<Section, SectionGOFBIR>();
            CreateMap<Field, FieldsGOFBIR>();

            CreateMap<Section, SectionGOFASFBIR>();
            CreateMap<Field, FieldGOFASFBIR>();

            // The form's own `Id` becomes `IdForm` on the response.
            CreateMap<GenFormObject, FormGOFASFBIR>()
                .ForMember(d => d.IdForm, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Form, s => s.MapFrom(src => src.Form));

            CreateMap<FilterGRBIR, FilterGDLOBYR>();
            CreateMap<FilterGRBCR, FilterGDLOBYAKR>();

            CreateMap<OptionGDLOBYR, ResourceGRBIR>();
            CreateMap<GetDataLikeOptionsByIdAndKeywordResponse, ResourceGRBCR>();
            CreateMap<GetDataLikeOptionsByIdAndIdObjectResponse, ResourceGRBOR>();

            CreateMap<GetByIdAttributeAndIdFormResponse, ResourceGRABIAIFR>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
                .ForMember(d => d.Name, s => s.MapFrom(src => src.OptionAttribute))
                .ForMember(d => d.Code, s => s.MapFrom(src => src.OptionAttributeCode))
                .ForMember(d => d.Order, s => s.MapFrom(src => src.Order));

            // The child's `Id` is taken from `IdDetailForm`, not from any id of the source row.
            CreateMap<ChildrenGBIAAIFR, ChildrenGRABIAIFR>()
                .ForMember(d => d.Id, s => s.MapFrom(src => src.IdDetailForm));

            // Insert and update requests, and their field lists, map onto the same `Input` and
            // `FieldsMOFI` types, so downstream code handles both alike.
            CreateMap<InsertObjectFormRequest, Input>();
            CreateMap<FieldsIOFR, FieldsMOFI>();

            CreateMap<UpdateObjectFormRequest, Input>();
            CreateMap<FieldsUOFR, FieldsMOFI>();

            // Both namespaces define `SummaryGSOFR`, so full names are needed to tell source from
            // target.
            CreateMap<Transverse.Models.Endpoints.DataBase.Form.SummaryGSOFR, Transverse.Models.Endpoints.CustomData.Forms.SummaryGSOFR>();
            CreateMap<GetForeignValuesByIdDetailFormResponse, FieldGFVBIOAIFR>()
                .ForMember(d => d.IdValue, s => s.MapFrom(src => src.IdValue))
                .ForMember(d => d.Id, s => s.MapFrom(src => src.IdDetailForm));

            // `DataObjects` is renamed to `Objects`. The collection items are converted by the
            // element maps that follow.
            CreateMap<Output, GetAllObjectsFormByIdWithValuesResponse>()
                .ForMember(d => d.Headers, s => s.MapFrom(src => src.Headers))
                .ForMember(d => d.Objects, s => s.MapFrom(src => src.DataObjects));

            CreateMap<HeaderOutput, HeaderGAOFBIWVR>();
            CreateMap<AllDataObject, ObjectGAOFBIWVR>();
            CreateMap<ValueDataObject, ValuesGAOFBIWVR>();

            //Catalogo de equipos.

            CreateMap<GetObjectFormByIdResponse, GetObjectFormByIdCatalogEquipmentResponse>();

            // These section and field maps let the nested collections of
            // `GetObjectFormByIdResponse` be converted into the equipment catalog shapes.
            CreateMap<SectionGOFBIR, SectionGOFBIMER>();
            CreateMap<FieldsGOFBIR, FieldsGOFBIMER>();

            CreateMap<GetObjectFormByIdResponse, FormGOCFBIER>();
            CreateMap<SectionGOFBIR, SectionGOCFBIER>();
            CreateMap<FieldsGOFBIR, FieldsGOCFBIER>();

            CreateMap<ValueGMVBIF, ValueGMVR>();
        }

        /// <summary>
        /// Returns null for any non-list type. For list types it returns `IdAttribute` when
        /// positive, otherwise the foreign table id. Example: `IdAttribute` 5 gives 5;
        /// `IdAttribute` 0 with `ColumnsIdTableForeigner` 12 gives 12.
        /// </summary>
        private static int? SetIdResource(ViewGenDetailFormObject input)
        {
            // The raw `IdTypeData` integer is cast to the enum before the `IsList` check.
            if (!((GeneralEnums.TypeDataEnum)input.IdTypeData).IsList())
            {
                return default;
            }

            return input.IdAttribute > 0 ? input.IdAttribute : input.ColumnsIdTableForeigner;
        }

        private static bool SetIsAttribute(ViewGenDetailFormObject input)
        {
            // Any positive id marks an attribute-backed field; zero or negative gives false.
            return input.IdAttribute > 0 ? true : false;
        }

        private static string SetName(ViewGenDetailFormObject input)
        {
            // The attribute name is used only when the row is attribute-backed and `DetailForm` is
            // null, empty or whitespace. Non-attribute rows return `DetailForm` even when it is
            // blank.
            if (input.IdAttribute > 0 && string.IsNullOrWhiteSpace(input.DetailForm))
            {
                return input.CatAttributeAttribute;
            }

            return input.DetailForm;
        }

        /// <summary>
        /// Column size applies only to non-attribute rows. Example: `IdAttribute` 0 returns
        /// `ColumnsSize`, while `IdAttribute` 3 returns null.
        /// </summary>
        private static int? SetSize(ViewGenDetailFormObject input)
        {
            if (input.IdAttribute <= 0)
            {
                return input.ColumnsSize;
            }

            return default;
        }
    }
}
