/*
 * Configures AutoMapper conversions between request, projection and database models used for
 * maintenance plans. A projection request first maps to Input, which then maps to the setting
 * projection object, renaming fields such as Name to SettingProjection and BusinessDay to
 * DayAvailable. A fixed-visit request becomes a database filter with zero ids turned into null,
 * and document rows are reduced to an id and a name. The maps apply only once this profile is
 * registered in an AutoMapper configuration.
 */
using AutoMapper;
using static CYDEVEX.Core.Models.MaintenancePlan.CreateConfigProjection;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.Document;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;
using CYDEVEX.Transverse.Models.Endpoints.Core.MaintenancePlan;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Utility.Profiles;

public class MaintenancePlanProfile : Profile
{
    public MaintenancePlanProfile()
    {
        // Each listed pair has differing or explicit names, such as StartDate to DateStartDd;
        // destination members not listed here are filled only by AutoMapper's same-name
        // convention.
        CreateMap<Input, CntSettingProjectionObject>()
                .ForMember(d => d.SettingProjection, s => s.MapFrom(src => src.Name))
                .ForMember(d => d.IdEquipment, s => s.MapFrom(src => src.IdEquipment))
                .ForMember(d => d.IdContract, s => s.MapFrom(src => src.IdContract))
                .ForMember(d => d.DateStartDd, s => s.MapFrom(src => src.StartDate))
                .ForMember(d => d.DateEndDd, s => s.MapFrom(src => src.EndDate))
                .ForMember(d => d.Frequency, s => s.MapFrom(src => src.Frequency))
                .ForMember(d => d.Interval, s => s.MapFrom(src => src.Interval))
                .ForMember(d => d.DayAvailable, s => s.MapFrom(src => src.BusinessDay))
                .ForMember(d => d.Strategy, s => s.MapFrom(src => src.Strategy))
                .ForMember(d => d.IdStateTypeDocumentInitial, s => s.MapFrom(src => src.IdStateTypeDocumentInitial))
                .ForMember(d => d.IdSubtypeDocument, s => s.MapFrom(src => src.IdSubTypeDocument))
                .ForMember(d => d.IdSubtypeDocumentParent, s => s.MapFrom(src => src.IdSubTypeDocumentParent))
                .ForMember(d => d.IdStateTypeDocumentInitialParent, s => s.MapFrom(src => src.IdStateTypeDocumentInitialParent))
                .ForMember(d => d.IdTypeService, s => s.MapFrom(src => src.IdTypeService))
                .ForMember(d => d.IdUserCoordinator, s => s.MapFrom(src => src.IdUserCoordinator))
            ;

        // Relies on same-name matching alone, so a projection request becomes Input and can then
        // go through the Input map above.
        CreateMap<GenerateProjectionRequest, Input>();

        // Every id passes through GetValue, so a caller's 0 reaches the filter as null: IdBrand 0
        // gives null, while IdBrand 7 stays 7. SettingProjection and both dates are copied without
        // that conversion.
        CreateMap<GetAllVisitsFixedRequest, GetAllFilterRequest>()
                .ForMember(d => d.IdDocument, s => s.MapFrom(src => GetValue(src.IdDocument)))
                .ForMember(d => d.IdEquipment, s => s.MapFrom(src => GetValue(src.IdEquipment)))
                .ForMember(d => d.IdContract, s => s.MapFrom(src => GetValue(src.IdContract)))
                .ForMember(d => d.IdStateDocument, s => s.MapFrom(src => GetValue(src.IdStateDocument)))
                .ForMember(d => d.IdBrand, s => s.MapFrom(src => GetValue(src.IdBrand)))
                .ForMember(d => d.IdFamily, s => s.MapFrom(src => GetValue(src.IdFamily)))
                .ForMember(d => d.IdThird, s => s.MapFrom(src => GetValue(src.IdThird)))
                .ForMember(d => d.IdBranch, s => s.MapFrom(src => GetValue(src.IdBranch)))
                .ForMember(d => d.IdTypeService, s => s.MapFrom(src => GetValue(src.IdTypeService)))
                .ForMember(d => d.SettingProjection, s => s.MapFrom(src => src.SettingProjection))
                .ForMember(d => d.StartDate, s => s.MapFrom(src => src.StartDate))
                .ForMember(d => d.EndDate, s => s.MapFrom(src => src.EndDate));

        // The destination Name is taken from the source Identifier, while Id is copied unchanged.
        CreateMap<DocumentBIDBVFR, DocumentGDBVR>()
            .ForMember(d => d.Id, s => s.MapFrom(src => src.Id))
            .ForMember(d => d.Name, s => s.MapFrom(src => src.Identifier))
            ;

        // Uses the same-name convention alone, with no member overrides.
        CreateMap<ResourceFilterGRTFR, ResourceFilterGETFVR>();
    }

    /// <summary>
    /// Treats 0 as no value: both 0 and null yield null, and any other number is returned
    /// unchanged.
    /// </summary>
    private static int? GetValue(int? value) => value == 0 ? null : value;
}
