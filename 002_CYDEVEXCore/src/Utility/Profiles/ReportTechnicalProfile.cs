using AutoMapper;
using CYDEVEX.Core.Models.Document;
using CYDEVEX.Transverse.Models.Endpoints.Core.ReportTechnical;

namespace CYDEVEX.Core.Utility.Profiles;

/// <summary>
/// Maps the parts of a technical report request to the document models: installed items and
/// suggested items by document subtype.
/// </summary>
public class ReportTechnicalProfile : Profile
{
    public ReportTechnicalProfile()
    {
        CreateMap<InstalledItemGTRR, Models.Document.Workorder.InstallItems.Item>()
            .ForMember(d => d.IdCatalog, s => s.MapFrom(src => src.Id));

        CreateMap<SuggestedGTRR, SuggestedBySubtypeDocument>()
            .ForMember(d => d.IdSubtypeDocument, s => s.MapFrom(src => src.IdDocumentSubtype))
            .ForMember(d => d.Notes, s => s.MapFrom(src => src.Note));

        CreateMap<ItemGTRR, SuggestedItem>()
            .ForMember(d => d.IdCatalog, s => s.MapFrom(src => src.Id));
    }
}
