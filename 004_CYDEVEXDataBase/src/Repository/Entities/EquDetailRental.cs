/*
 * Rental detail line that ties an equipment to a catalog entry, a rental document, a branch and a
 * third party, all of them optional. It owns three child collections: clearances, item-document
 * links and fees. Each collection starts as an empty list, so a new line can be filled without
 * creating them first.
 */
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.DataBase.Repository.Entities;

public class EquDetailRental: EquDetailRentalObject
{
    public virtual CatCatalog? IdCatalogNavigation { get; set; }

    public virtual DocDocumentRental? IdDocumentRentalNavigation { get; set; }

    public virtual EquEquipment? IdEquipmentNavigation { get; set; }

    public virtual TerBranch? IdBranchNavigation { get; set; }

    public virtual TerThird? IdThirdNavigation { get; set; }

    public virtual ICollection<AlqDetailClearance> AlqDetailClearance { get; set; } = new List<AlqDetailClearance>();

    public virtual ICollection<AlqRentalDetailItemdocument> AlqRentalDetailItemdocument { get; set; } = new List<AlqRentalDetailItemdocument>();
    
    public virtual ICollection<AlqFee> AlqFee { get; set; } = new List<AlqFee>();
}
