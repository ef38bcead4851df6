/*
 * Registers AutoMapper maps for the eleven document view types: request, work order, requisition,
 * quotation, entrance, dispatch, purchase order, transfer, rental, project and expense. Each view
 * type gets two maps, one into the common DocDocumentObject and one into its own type. No member
 * is configured explicitly, so AutoMapper matches members by name alone.
 */
using AutoMapper;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.Core.Utility.Profiles;

public class DocumentProfile : Profile
{
    public DocumentProfile()
    {
        // Each document view collapses into the one shared DocDocumentObject. Any view member
        // whose name has no match in DocDocumentObject is left out by these maps.
        CreateMap<ViewDocDocumentRequestFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentWorkorderFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentRequisitionFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentQuotationFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentEntranceFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentDispatchFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentOrderPurchaseFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentTransferFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentRentalFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentProjectFullObject, DocDocumentObject>();
        CreateMap<ViewDocDocumentExpenseFullObject, DocDocumentObject>();

        // These same-type maps let a view object be mapped onto another instance of its own type.
        // Without a registered map, AutoMapper throws when such a mapping is requested.
        CreateMap<ViewDocDocumentRequestFullObject, ViewDocDocumentRequestFullObject>();
        CreateMap<ViewDocDocumentWorkorderFullObject, ViewDocDocumentWorkorderFullObject>();
        CreateMap<ViewDocDocumentRequisitionFullObject, ViewDocDocumentRequisitionFullObject>();
        CreateMap<ViewDocDocumentQuotationFullObject, ViewDocDocumentQuotationFullObject>();
        CreateMap<ViewDocDocumentEntranceFullObject, ViewDocDocumentEntranceFullObject>();
        CreateMap<ViewDocDocumentDispatchFullObject, ViewDocDocumentDispatchFullObject>();
        CreateMap<ViewDocDocumentOrderPurchaseFullObject, ViewDocDocumentOrderPurchaseFullObject>();
        CreateMap<ViewDocDocumentTransferFullObject, ViewDocDocumentTransferFullObject>();
        CreateMap<ViewDocDocumentRentalFullObject, ViewDocDocumentRentalFullObject>();
        CreateMap<ViewDocDocumentProjectFullObject, ViewDocDocumentProjectFullObject>();
        CreateMap<ViewDocDocumentExpenseFullObject, ViewDocDocumentExpenseFullObject>();
    }
}
