/*
 * Maps installed work order items into document item objects. It also maps an install input into
 * the maintenance plan's mounting-components input, reducing its items to a list of equipment
 * component ids.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using static CYDEVEX.Core.Models.Document.Workorder.InstallItems;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Utility.Profiles;

public class DocumentWorkorderProfile : Profile
{
    public DocumentWorkorderProfile()
    {
        // ItemDocument and Detail are always set to empty strings, and the item's Amount becomes
        // AmountExecuted.
        CreateMap<Item, DocItemDocumentObject>()
            .ForMember(d => d.ItemDocument, s => s.MapFrom(src => string.Empty))
            .ForMember(d => d.Detail, s => s.MapFrom(src => string.Empty))
            .ForMember(d => d.IdCatalog, s => s.MapFrom(src => src.IdCatalog))
            .ForMember(d => d.IdStorage, s => s.MapFrom(src => src.IdStorage))
            .ForMember(d => d.AmountExecuted, s => s.MapFrom(src => src.Amount));

        // The work order id comes from the nested DocumentWorkorder, and IdsComponents is built by
        // GetIdsComponents.
        CreateMap<Input, Models.MaintenancePlan.MountingComponents.Input>()
            .ForMember(d => d.IdDocumentWorkorder, s => s.MapFrom(src => src.DocumentWorkorder.Id))
            .ForMember(d => d.IdTechnicalReport, s => s.MapFrom(src => src.IdTechnicalReport))
            .ForMember(d => d.IdEquipment, s => s.MapFrom(src => src.IdEquipment))
            .ForMember(d => d.IdsComponents, s => s.MapFrom(src => GetIdsComponents(src.Items)));
    }

    /// <summary>
    /// A null IdEquipment becomes 0 and is dropped with every other non-positive id, while
    /// duplicates are kept. For example, ids 5, null, 0, 7, 5 give 5, 7, 5.
    /// </summary>
    private static List<int> GetIdsComponents(List<Item> items)
    {
        var ids = new List<int>();
        ids.AddRange(items.Select(x => x.IdEquipment ?? 0).Where(x => x > 0));
        return ids;
    }
}
